// Stands in for the phone platform's settings store: keeps each value, as JSON beside its type's
// name, in one file of the user's isolated storage.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace System.IO.IsolatedStorage
{
    public class IsolatedStorageSettings : Dictionary<string, object>
    {
        private const string FILE_NAME = "settings";
        private static readonly IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication();

        public static IsolatedStorageSettings ApplicationSettings { get; } = new IsolatedStorageSettings();

        private IsolatedStorageSettings()
        {
            if (store.FileExists(FILE_NAME))
            {
                using (var stream = store.OpenFile(FILE_NAME, FileMode.Open))
                {
                    foreach (var entry in JsonSerializer.Deserialize<Dictionary<string, JsonElement[]>>(stream))
                    {
                        this[entry.Key] = entry.Value[1].Deserialize(Type.GetType(entry.Value[0].GetString()));
                    }
                }
            }
        }

        public bool Contains(string key)
        {
            return ContainsKey(key);
        }

        public void Save()
        {
            using (var stream = store.OpenFile(FILE_NAME, FileMode.Create))
            {
                JsonSerializer.Serialize(stream, this.ToDictionary(e => e.Key, e => new[] { e.Value.GetType().AssemblyQualifiedName, e.Value }));
            }
        }
    }
}
