// A short host for the plug-in: it does what the host application does when it loads the plug-in
// (find the [AutoRegister] module, register its types, resolve the algorithms), then runs them on
// the image files named on the command line.
// Usage: PluginExample <first image> <second image> [output folder]
using System.Reflection;
using BRAVANIA.Plugin.SDK.Registration;
using BRAVANIA.Vision.Abstractions;
using BRAVANIA.Vision.Models;
using Prism.Ioc;
using Prism.Modularity;

// Exit code 2 reports a usage error, while 0 at the end reports success.
if (args.Length < 2)
{
    Console.Error.WriteLine("usage: PluginExample <first image> <second image> [output folder]");
    return 2;
}

string outputFolder = args.Length > 2 ? args[2] : "example-output";
Directory.CreateDirectory(outputFolder);

// Loads the plug-in by assembly name, so it must be resolvable next to this program.
Assembly plugin = Assembly.Load("PluginVisionAlgorithmHalcon");
// Single throws unless exactly one IModule type carries [AutoRegister].
Type moduleType = plugin.GetTypes().Single(t => typeof(IModule).IsAssignableFrom(t) && t.GetCustomAttribute<AutoRegisterAttribute>() != null);
var module = (IModule)Activator.CreateInstance(moduleType)!;
var container = new ServiceProviderContainerExtension();
// Registration must come before the first Resolve. The container builds its provider then and does
// not see later registrations.
module.RegisterTypes(container);
module.OnInitialized(container);
Console.WriteLine($"module {moduleType.FullName} registered");

var codec = container.Resolve<IImageCodec>();
var preprocessor = container.Resolve<IImagePreprocessor>();
var matcher = container.Resolve<ITemplateMatcher>();

string Describe(CapturedImage image) => $"{image.Width}x{image.Height} {image.PixelFormat}";

async Task Save(CapturedImage image, string name)
{
    string path = Path.Combine(outputFolder, name);
    await codec.SaveAsync(image, path);
    Console.WriteLine($"wrote {path} ({Describe(image)})");
}

CapturedImage first = await codec.LoadAsync(args[0]);
Console.WriteLine($"loaded {args[0]}: {Describe(first)}");
// Threshold and Blur below work on this Gray8 copy, while Crop and Encode use the original.
CapturedImage gray = preprocessor.ConvertPixelFormat(first, VisionImagePixelFormat.Gray8);
await Save(gray, "gray.png");
await Save(preprocessor.Threshold(gray, 128), "threshold.png");
await Save(preprocessor.Blur(gray, 2), "blur.png");
// This is the middle half of the image. For 640x480 it gives X 160, Y 120, width 320, height 240.
var centre = new VisionRegion { Bounds = new VisionBounds(first.Width / 4.0, first.Height / 4.0, first.Width / 2.0, first.Height / 2.0) };
await Save(preprocessor.Crop(first, centre), "crop.bmp");
// Encodes to JPEG in memory and decodes it again, which checks the codec round trip without a
// file.
byte[] encoded = codec.Encode(first, VisionImageFileFormat.Jpeg);
Console.WriteLine($"encoded as jpeg: {encoded.Length} bytes, decoded: {Describe(codec.Decode(encoded, VisionImageFileFormat.Jpeg))}");

CapturedImage second = await codec.LoadAsync(args[1]);
Console.WriteLine($"loaded {args[1]}: {Describe(second)}");
using TemplateModel template = await matcher.CreateTemplateAsync(first, new TemplateCreateOptions { Region = centre, AllowRotation = true });
// Returns up to 5 matches scoring at least 0.5 in the second image.
MultiMatchResult result = await template.MatchAsync(second, new TemplateMatchOptions { MinScore = 0.5, MaxCount = 5 });
Console.WriteLine($"{result.Matches.Count} match(es) of the template from the centre of the first image in the second:");
foreach (MatchResult match in result.Matches)
{
    // Angle is treated as radians and printed in degrees. For example, 0.5236 prints as 30.00.
    Console.WriteLine($"  x {match.X:F2}, y {match.Y:F2}, angle {match.Angle * 180 / Math.PI:F2} deg, score {match.Score:F3}");
}

return 0;
