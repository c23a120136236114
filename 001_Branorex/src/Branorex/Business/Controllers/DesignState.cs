using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using App.Delegates;

namespace Branorex.Business.Controllers
{
    /// <summary>
    /// The selected setting of each model of the design, and the order in which the settings that
    /// depend on a changed one follow it, as their [Dependency] marks say.
    /// </summary>
    public sealed class DesignState
    {
        private static List<Link> _links;

        public DesignState(ModelController models)
        {
            Models = models;
        }

        public ModelController Models { get; private set; }

        private IEnumerable<Operation> Selected
        {
            get { return Models.Models.Select(m => m.SelectedOperation).Where(o => o != null); }
        }

        /// <summary>
        /// The selected setting of type T, or null when no model has one.
        /// </summary>
        public T Get<T>() where T : Operation
        {
            return Selected.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Selects the setting in its model and gives the selected settings to recompute after it.
        /// </summary>
        public IList<Operation> Select(string modelName, Operation operation)
        {
            Models.GetModel(modelName).SelectedOperation = operation;
            return GetDependants(operation, DependencyType.Regular);
        }

        /// <summary>
        /// The model a setting is selected in: its dotted name without dots, so "Sheet.Shadow" is
        /// selected in "SheetShadow".
        /// </summary>
        public static string GetModelName(Operation operation)
        {
            return operation.ClassName.Replace(".", string.Empty);
        }

        /// <summary>
        /// Selects each setting that an Operation element of the document holds, in its model;
        /// elements of unknown settings are passed over.
        /// </summary>
        public void Load(XmlNode document)
        {
            foreach (XmlElement element in document.SelectNodes("//" + Operation.ElementName))
            {
                Operation operation = Operation.FromXml(element);
                if (operation != null)
                {
                    Models.GetModel(GetModelName(operation)).SelectedOperation = operation;
                }
            }
        }

        public XmlDocument Save()
        {
            var document = new XmlDocument();
            XmlNode root = document.AppendChild(document.CreateElement("Design"));
            foreach (Operation operation in Selected)
            {
                root.AppendChild(operation.Save(document));
            }

            return document;
        }

        /// <summary>
        /// The selected settings that follow the changed one for the kind of work given, in order.
        /// </summary>
        public IList<Operation> GetDependants(Operation changed, DependencyType dependencyType)
        {
            List<Operation> selected = Selected.ToList();
            return GetDependantTypes(changed.GetType(), dependencyType)
                .SelectMany(type => selected.Where(type.IsInstanceOfType))
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// The setting types that follow a change of the given type, directly or through others,
        /// over the links of the given kind. A type comes after every type it follows; among types
        /// free to come next, the one with the first dotted name comes first.
        /// </summary>
        public static IList<Type> GetDependantTypes(Type changed, DependencyType dependencyType)
        {
            List<Link> links = Links.Where(link => (link.Kind & dependencyType) != 0).ToList();

            var found = new List<Type>();
            var queue = new Queue<Type>();
            queue.Enqueue(changed);
            while (queue.Count > 0)
            {
                Type type = queue.Dequeue();
                foreach (Link link in links.Where(l => l.Source.IsAssignableFrom(type)))
                {
                    if (link.Dependant != changed && !found.Contains(link.Dependant))
                    {
                        found.Add(link.Dependant);
                        queue.Enqueue(link.Dependant);
                    }
                }
            }

            var ordered = new List<Type>();
            var left = found.OrderBy(Operation.GetClassName, StringComparer.Ordinal).ToList();
            while (left.Count > 0)
            {
                // Where the links run in a circle no type is free; the first one left then goes.
                Type next = left.FirstOrDefault(type => !left.Any(other => other != type && links.Any(l => l.Dependant == type && l.Source.IsAssignableFrom(other)))) ?? left[0];
                ordered.Add(next);
                left.Remove(next);
            }

            return ordered;
        }

        private static List<Link> Links
        {
            get
            {
                if (_links == null)
                {
                    var links = new List<Link>();
                    foreach (Type type in typeof(Operation).Assembly.GetTypes().Where(t => typeof(Operation).IsAssignableFrom(t) && !t.IsAbstract))
                    {
                        foreach (DependencyAttribute dependency in Operation.GetDependencies(type))
                        {
                            links.Add(dependency.Reverce
                                ? new Link(type, dependency.Type, dependency.DependencyType)
                                : new Link(dependency.Type, type, dependency.DependencyType));
                        }
                    }

                    _links = links;
                }

                return _links;
            }
        }

        /// <summary>
        /// When Source changes, Dependant follows for the work in Kind.
        /// </summary>
        private sealed class Link
        {
            public Link(Type source, Type dependant, DependencyType kind)
            {
                Source = source;
                Dependant = dependant;
                Kind = kind;
            }

            public Type Source { get; private set; }

            public Type Dependant { get; private set; }

            public DependencyType Kind { get; private set; }
        }
    }
}
