/*
 * Saves and loads the shared Game.current object with BinaryFormatter, using the file DCSave.dat
 * under Application.persistentDataPath. SaveGame writes the whole object. LoadGame reads it back
 * through SaveBinder, which rejects any type that is not from the game's assembly, a primitive or
 * a string. It then copies the listed fields into the existing Game.current instead of replacing
 * it, so Game.current must already exist before loading.
 */
using System;
using System.IO;
using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public static class Guardar {
		
	/// <summary>
	/// Both branches write the same object graph; the only difference is whether the existing file
	/// is opened or a new one is created.
	/// </summary>
	public static void SaveGame (){
        var bf = new BinaryFormatter();
        if (File.Exists(Application.persistentDataPath + "/DCSave.dat"))
        {
            var file = File.Open(Application.persistentDataPath + "/DCSave.dat", FileMode.Open);
            bf.Serialize(file, Game.current);
            file.Close();
        }else{
            var file = File.Create(Application.persistentDataPath + "/DCSave.dat");
            bf.Serialize(file, Game.current);
            file.Close();
        }
    }
 
    public static void LoadGame (){
        if(File.Exists(Application.persistentDataPath + "/DCSave.dat")){
            var bf = new BinaryFormatter();
            // The binder is set before Deserialize, so every type named in the file passes through
            // SaveBinder.BindToType first.
            bf.Binder = new SaveBinder();
            using var file = File.Open(Application.persistentDataPath + "/DCSave.dat", FileMode.Open);
            // Nothing here is caught, so if the file is unreadable or holds a rejected type, this
            // throws before any field of Game.current is changed.
            var  loadedData = (Game)bf.Deserialize(file);
            file.Close();
 
            // A field added to Game needs a line here, or it will not survive a save and load.
            Game.current.peces      = loadedData.peces;
            Game.current.gatoEquipado  = loadedData.gatoEquipado;
            Game.current.scoreMax1  = loadedData.scoreMax1;
            Game.current.scoreMax2  = loadedData.scoreMax2;
            Game.current.scoreMax3  = loadedData.scoreMax3;
            Game.current.scoreMax4  = loadedData.scoreMax4;
            Game.current.scoreMax5  = loadedData.scoreMax5;
            Game.current.scoreMax6  = loadedData.scoreMax6;
            Game.current.gato0  = loadedData.gato0;
            Game.current.gato1  = loadedData.gato1;
            Game.current.gato2  = loadedData.gato2;
            Game.current.gato3  = loadedData.gato3;
            Game.current.gato4  = loadedData.gato4;
            Game.current.gato5  = loadedData.gato5;
            Game.current.gato6  = loadedData.gato6;
            Game.current.gato7  = loadedData.gato7;
            Game.current.gato8  = loadedData.gato8;
            Game.current.gato9  = loadedData.gato9;
            Game.current.gato10  = loadedData.gato10;
            Game.current.gato11  = loadedData.gato11;
            Game.current.gato12  = loadedData.gato12;
            Game.current.gato13  = loadedData.gato13;
            Game.current.gato14  = loadedData.gato14;
            Game.current.gato15  = loadedData.gato15;
            Debug.Log("Loaded The File");
        }
        else{
            Debug.Log("File Does Not Exist");
        }
    }

    // Only lets the save file bring back the game's own types and plain values.
    private sealed class SaveBinder : SerializationBinder {
        public override Type BindToType(string assemblyName, string typeName) {
            // Type.GetType returns null for a name it cannot resolve, and a null type falls
            // through to the exception below.
            var type = Type.GetType(typeName + ", " + assemblyName);
            // Arrays are judged by their element type, so int[] passes. A jagged int[][] is
            // checked as int[] and rejected, and so is a generic such as List<int>.
            var element = type != null && type.IsArray ? type.GetElementType() : type;
            if (element != null && (element.Assembly == typeof(Game).Assembly || element.IsPrimitive || element == typeof(string)))
                return type;
            throw new SerializationException("Unexpected type in save file: " + typeName);
        }
    }
}
