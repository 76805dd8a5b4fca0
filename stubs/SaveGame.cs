// Stand-in for the Save Game Pro asset (BayatGames.SaveGamePro): a JSON file per identifier
// in Application.persistentDataPath, through Newtonsoft.Json.
using System.IO;
using Newtonsoft.Json;
using UnityEngine;

namespace BayatGames.SaveGamePro
{
    public static class SaveGame
    {
        public static void Save<T>(string identifier, T value)
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(Path.Combine(Application.persistentDataPath, identifier), JsonConvert.SerializeObject(value));
        }

        // default when nothing is saved
        public static T Load<T>(string identifier)
        {
            var path = Path.Combine(Application.persistentDataPath, identifier);
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : default;
        }
    }
}
