// Stand-in for the Unity Ads network (UnityEngine.Advertisements): showing an ad prints it.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool initialized;

        public static void Initialize(string gameId, bool testMode)
        {
            initialized = true;
        }

        public static void Show(string placementId)
        {
            Console.WriteLine(initialized ? "ad: " + placementId : "ad: not initialized, " + placementId + " not shown");
        }
    }
}
