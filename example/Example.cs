#:package Newtonsoft.Json@13.0.3
#:project ../src/CyvaTro.CosApi.csproj
using CyvaTro.CosApi;
using Newtonsoft.Json;

// Binds one reply from standard input (a Root2Object with "finish", else a RootObject) and prints it.
var type = args is ["finish", ..] ? typeof(Root2Object) : typeof(RootObject);
Console.WriteLine(JsonConvert.SerializeObject(JsonConvert.DeserializeObject(Console.In.ReadToEnd(), type), Formatting.Indented));
