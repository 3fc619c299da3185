// Stand-in for the host runtime that loads this application (namespaces Microsoft.LightSwitch.*):
// the application definition, as read from ApplicationDefinition.lsml, and the permissions in it.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
        string Name { get; }
    }

    public interface IApplicationDefinition : IModuleDefinition
    {
    }

    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    /// <summary>
    /// The parts of the model that the runtime reads: the module name, the permissions, the result
    /// of each query and, for each screen collection, the screen properties its query arguments are bound to.
    /// </summary>
    public sealed class ApplicationDefinition : IApplicationDefinition
    {
        internal static readonly List<ApplicationDefinition> Loaded = new List<ApplicationDefinition>();
        private readonly List<XElement> fragments = new List<XElement>();

        private ApplicationDefinition()
        {
        }

        public string Name
        {
            get { return (string)this.fragments.Select(f => f.Attribute("Module")).First(a => a != null); }
        }

        internal IEnumerable<string> Permissions
        {
            get { return this.fragments.Elements("Permission").Select(p => (string)p.Attribute("Name")); }
        }

        public static IApplicationDefinition Load(IApplicationDefinitionLoaderService loader)
        {
            var definition = new ApplicationDefinition();
            foreach (Stream stream in loader.LoadModelFragments())
            {
                using (stream)
                {
                    definition.fragments.Add(XDocument.Load(stream).Root);
                }
            }
            Loaded.Add(definition);
            return definition;
        }

        /// <summary>True when the query gives exactly one result, false when zero or one.</summary>
        internal bool IsSingle(string queryName)
        {
            XElement query = this.fragments.Elements("Query").Single(q => (string)q.Attribute("Name") == queryName);
            return (string)query.Attribute("Result") == "One";
        }

        /// <summary>The screen properties bound to the query parameters of a screen collection, in order.</summary>
        internal IEnumerable<string> Arguments(string screenName, string collectionName)
        {
            return this.fragments.Elements("Screen").Where(s => (string)s.Attribute("Name") == screenName)
                .Elements("Collection").Where(c => (string)c.Attribute("Name") == collectionName)
                .Elements("Parameter").Select(p => (string)p.Attribute("Property"));
        }
    }
}

namespace Microsoft.LightSwitch.Security
{
    public static class ApplicationPermissions
    {
        /// <summary>Every permission of the loaded definitions, read again on each call.</summary>
        public static ReadOnlyCollection<string> AllPermissions
        {
            get { return Model.ApplicationDefinition.Loaded.SelectMany(d => d.Permissions).Distinct().ToList().AsReadOnly(); }
        }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    /// <summary>Runs the server's logic; the host decides on which thread.</summary>
    public interface IDispatcher
    {
        void Invoke(System.Action operation);
    }
}
