/*
 * Exported through MEF, it hands LightSwitch's model loader one read stream over the application
 * definition file inside the app domain's bin folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using Microsoft.LightSwitch.Model;

[Export(typeof(IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
{
    private const string AppDefinition = @"bin\ApplicationDefinition.lsml";

    public IEnumerable<Stream> LoadModelFragments()
    {
        // File.OpenRead throws if the file is missing, and nothing here disposes the stream.
        return new List<Stream>
        {
            File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDefinition))
        };
    }
}
