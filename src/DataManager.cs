/*
 * Keeps one MainModel in the application's isolated storage settings under a single key. Reading
 * Data creates and saves an empty model on first access, and otherwise returns the stored one.
 * Save overwrites the stored model and flushes the settings.
 */
using System.IO.IsolatedStorage;
using MoreDns.Data.Entities;

namespace MoreDns.Data
{
    public class DataManager
    {
        private const string STORAGE_KEY = "viewmodel";
        private static IsolatedStorageSettings settings = IsolatedStorageSettings.ApplicationSettings;

        public static MainModel Data
        {
            get
            {
                if (!settings.Contains(STORAGE_KEY))
                {
                    var model = new MainModel()
                                   {
                                       History = new System.Collections.Generic.List<string>(),
                                       NumberOfStarts = 0
                                   };
                    DataManager.settings.Add(STORAGE_KEY, model);
                    DataManager.settings.Save();

                    return model;
                }
                
                return (MainModel)settings[STORAGE_KEY];
            }
        }

        public static void Save(MainModel updatedModel)
        {
            // Indexer assignment adds or replaces the entry, so Save works whether or not Data was
            // read first.
            settings[STORAGE_KEY] = updatedModel;
            settings.Save();
        }
    }
}
