using System;
using VixenModules.EffectEditor.EffectDescriptorAttributes;

// Prints each setting named on the command line with its description.
foreach (string name in args) {
    Console.WriteLine(name + ": " + EffectDescriptionDescriptors.ResourceManager.GetString(name, EffectDescriptionDescriptors.Culture));
}
