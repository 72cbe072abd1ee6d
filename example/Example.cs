// Does the phone app's part: counts this start, adds the arguments to the history and saves.
#:project ../src/MoreDns.Data.csproj
#:property PublishAot=false
using MoreDns.Data;

var model = DataManager.Data;
model.NumberOfStarts++;
model.History.AddRange(args);
DataManager.Save(model);
System.Console.WriteLine($"starts: {model.NumberOfStarts}, history: {string.Join(", ", model.History)}");
