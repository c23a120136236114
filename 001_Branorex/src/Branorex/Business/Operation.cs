using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Xml;
using App.Delegates;
using Branorex.Business.Core;

namespace Branorex.Business
{
    /// <summary>
    /// The base of every theme setting. Its [Configurable] properties are saved as attributes of an
    /// &lt;Operation class="Dotted.Name" ...&gt; element, each under ConfigurableAttribute.Name or
    /// the property name, and its variables as &lt;Variable&gt; children.
    /// </summary>
    public abstract class Operation
    {
        public const string ElementName = "Operation";
        public const string ClassAttribute = "class";
        private const string NamespacePrefix = "Branorex.Business.Operations.";

        private readonly Dictionary<string, Variable> _variables = new Dictionary<string, Variable>();

        protected Operation()
        {
            InitializeAttributes();
        }

        /// <summary>
        /// Sets the defaults; it runs again before stored values are loaded, so a setting restarts
        /// from its defaults every time.
        /// </summary>
        protected virtual void InitializeAttributes()
        {
            _variables.Clear();
        }

        /// <summary>
        /// The dotted name the setting is made by, for example "Post.BorderStyle".
        /// </summary>
        public string ClassName
        {
            get { return GetClassName(GetType()); }
        }

        public Dictionary<string, Variable> Variables
        {
            get { return _variables; }
        }

        /// <summary>
        /// A square thumbnail of 48 pixels, unless a setting draws another size.
        /// </summary>
        public virtual int ThumbnailWidth
        {
            get { return 8 * 6; }
        }

        public virtual int ThumbnailHeight
        {
            get { return 8 * 6; }
        }

        public static string GetClassName(Type type)
        {
            return type.FullName.StartsWith(NamespacePrefix, StringComparison.Ordinal)
                ? type.FullName.Substring(NamespacePrefix.Length)
                : type.FullName;
        }

        public static IEnumerable<DependencyAttribute> GetDependencies(Type type)
        {
            return type.GetCustomAttributes(typeof(DependencyAttribute), true).Cast<DependencyAttribute>();
        }

        /// <summary>
        /// The configurable properties by the attribute name they are saved under.
        /// </summary>
        public IEnumerable<KeyValuePair<string, PropertyInfo>> GetConfigurableProperties()
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var configurable = (ConfigurableAttribute) Attribute.GetCustomAttribute(property, typeof(ConfigurableAttribute), true);
                if (configurable != null)
                {
                    yield return new KeyValuePair<string, PropertyInfo>(configurable.Name ?? property.Name, property);
                }
            }
        }

        public XmlElement Save(XmlDocument document)
        {
            XmlElement element = document.CreateElement(ElementName);
            element.SetAttribute(ClassAttribute, ClassName);
            foreach (var pair in GetConfigurableProperties())
            {
                object value = pair.Value.GetValue(this, null);
                if (value != null)
                {
                    element.SetAttribute(pair.Key, value is bool ? XmlConvert.ToString((bool) value) : TypeDescriptor.GetConverter(pair.Value.PropertyType).ConvertToInvariantString(value));
                }
            }

            foreach (Variable variable in _variables.Values)
            {
                element.AppendChild(variable.Save(document));
            }

            return element;
        }

        /// <summary>
        /// Restarts from the defaults, then reads the attributes the element holds; a value the
        /// element lacks keeps its default.
        /// </summary>
        public void Load(XmlElement element)
        {
            InitializeAttributes();
            foreach (var pair in GetConfigurableProperties())
            {
                if (element.HasAttribute(pair.Key))
                {
                    string text = element.GetAttribute(pair.Key);
                    pair.Value.SetValue(this, TypeDescriptor.GetConverter(pair.Value.PropertyType).ConvertFromInvariantString(text), null);
                }
            }

            foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>().Where(e => e.Name == Variable.ElementName))
            {
                Variable variable = Variable.Load(child);
                _variables[variable.Name] = variable;
            }
        }

        /// <summary>
        /// Makes the setting that the element's class attribute names and loads it; null when the
        /// name is unknown.
        /// </summary>
        public static Operation FromXml(XmlElement element)
        {
            Operation operation = OperationsMetadata.CreateOperation(element.GetAttribute(ClassAttribute));
            if (operation != null)
            {
                operation.Load(element);
            }

            return operation;
        }
    }
}
