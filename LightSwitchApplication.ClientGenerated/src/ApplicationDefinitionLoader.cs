/*
 * Loads the definition file with XDocument, saves it into an in-memory stream, and returns that
 * stream as the only model fragment. The Export attribute lets MEF supply this class as the loader
 * service.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Xml.Linq;
using Microsoft.LightSwitch.Model;

    [Export(typeof(IApplicationDefinitionLoaderService))]
    public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
    {

        private const string AppDefinition = "ApplicationDefinition.lsml";

        public IEnumerable<Stream> LoadModelFragments()
        {
            var result = new List<Stream>();

            // We ship a static definition for this project. Just return it.

            XDocument document = XDocument.Load(AppDefinition);

            var readableStream = new MemoryStream();

            document.Save(readableStream);

            // Save leaves the position at the end, so rewind or readers get nothing.
            readableStream.Seek(0, SeekOrigin.Begin);

            result.Add(readableStream);

            return result;

        }

    }
