using System;
using System.IO;
using System.Linq;
using AppModels;
using Newtonsoft.Json;

// Reads the NPI record named on the command line and prints it as a screen of the app would use it.
var record = JsonConvert.DeserializeObject<NPIVerifier>(File.ReadAllText(args[0]));
var primary = record.Taxonomies.FirstOrDefault(t => t.Primary);
Console.WriteLine($"{record.Basic.FirstName} {record.Basic.LastName}, {record.Basic.Credential}");
Console.WriteLine($"NPI {record.Number}; primary taxonomy: {primary?.Code} {primary?.Description}");
Console.WriteLine(record.ToJson());
