using System.IO.IsolatedStorage;
using MoreDns.Data.Entities;
using Xunit;

namespace MoreDns.Data.Tests
{
    public class DataManagerTests
    {
        [Fact]
        public void FirstReadGivesEmptyRecordAndSaveReplacesIt()
        {
            // DataManager loads the store on first use: begin each run with an empty one.
            IsolatedStorageFile.GetUserStoreForApplication().Remove();
            var model = DataManager.Data;
            Assert.Equal(0, model.NumberOfStarts);
            Assert.Empty(model.History);
            Assert.Same(model, DataManager.Data);

            var saved = new MainModel { NumberOfStarts = 2, History = new() { "a" } };
            DataManager.Save(saved);
            Assert.Same(saved, DataManager.Data);
        }
    }
}
