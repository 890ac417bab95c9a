// Stand-in for Google Play services' common API (Com.Google.Android.Gms.Common.Api): the types
// that the game's Gms interfaces name. Types only; nothing calls them.
namespace Com.Google.Android.Gms.Common.Api
{
    public class Status { }

    public abstract class PendingResult<R> { }

    public abstract class GoogleApiClient { }
}
