/*
 * Round-trips JSON from standard input through a view-model type named in the sole argument, and
 * prints the result indented.
 */
using System;
using Brirelia.Operations.Application.ViewModels.Types;
using Newtonsoft.Json;

const string Namespace = "Brirelia.Operations.Application.ViewModels";

// Only the assembly holding BaseTypeViewModel is searched; an unknown name yields null.
var type = args.Length == 1 ? typeof(BaseTypeViewModel).Assembly.GetType(Namespace + "." + args[0]) : null;
if (type == null)
{
    Console.Error.WriteLine("usage: ViewModelJson <type relative to " + Namespace + ", nested types with +> < body.json");
    return 2;
}

var value = JsonConvert.DeserializeObject(Console.In.ReadToEnd(), type);
Console.WriteLine(JsonConvert.SerializeObject(value, Formatting.Indented));
return 0;
