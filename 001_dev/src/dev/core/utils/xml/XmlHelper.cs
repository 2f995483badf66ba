using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace dev.core.utils.xml
{
    /// <summary>
    /// Helpers to check, build, validate and convert XML with XmlSerializer and LINQ to XML.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Determines whether the specified XML is well formed.
        /// </summary>
        /// <param name="file_path">The file path.</param>
        /// <returns>
        ///   <c>true</c> if the specified file contains xml well formed; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">filePath</exception>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        public static Boolean IsWellFormed(String file_path)
        {
            // The file is opened read-only. A missing file throws instead of returning false.
            using (FileStream fs = new FileStream(file_path, FileMode.Open, FileAccess.Read))
            {
                return IsWellFormed(fs);
            }
        }

        /// <summary>
        /// Determines whether the specifies the stream is well formed.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns>
        ///   <c>true</c> if the specified stream is well formed; otherwise, <c>false</c>.
        /// </returns>
        public static Boolean IsWellFormed(Stream stream)
        {
            // Only well-formedness is checked: DTDs are ignored rather than processed, and no
            // schema validation takes place.
            XmlReaderSettings settings = new XmlReaderSettings
            {
                CheckCharacters = true,
                ConformanceLevel = ConformanceLevel.Document,
                DtdProcessing = DtdProcessing.Ignore,
                IgnoreComments = true,
                IgnoreProcessingInstructions = true,
                IgnoreWhitespace = true,
                ValidationFlags = XmlSchemaValidationFlags.None,
                ValidationType = ValidationType.None
            };

            Boolean isWellFormed = false;
            using (XmlReader reader = XmlReader.Create(stream, settings))
            {
                // Only XmlException counts as not well formed; other errors, such as I/O ones,
                // propagate. An empty stream has no root element and so gives false.
                try
                {
                    // XmlReader reports an error only when it reaches it, so the whole input must
                    // be read.
                    while (reader.Read()) { }
                    isWellFormed = true;
                }
                catch (XmlException)
                {
                    isWellFormed = false;
                }
            }
            return isWellFormed;
        }

        /// <summary>
        /// Converts to xelement.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.Text.EncoderFallbackException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.Xml.XmlException"></exception>
        public static XElement ToXElement(this object obj)
        {
            // This form keeps XmlSerializer's default namespace declarations, so no namespace list
            // is checked.
            return ToXElement(obj, null, true);
        }

        /// <summary>
        /// Converts to xelement.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="ns">The ns.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.Text.EncoderFallbackException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.Xml.XmlException"></exception>
        public static XElement ToXElement(this object obj, XmlQualifiedName ns)
        {
            // A null ns becomes an array holding null, which the check below rejects with
            // ArgumentNullException.
            return ToXElement(obj, new XmlQualifiedName[] { ns });
        }

        /// <summary>
        /// Toes the x element.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="namespaces">The namespaces.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.Text.EncoderFallbackException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.Xml.XmlException"></exception>
        public static XElement ToXElement(this object obj, XmlQualifiedName[] namespaces)
        {
            return ToXElement(obj, namespaces, false);
        }

        /// <summary>
        /// Converts to xelement.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="namespaces">The namespaces.</param>
        /// <param name="useXmlNamespaceDeclarations">if set to <c>true</c> use xml namespaces declarations.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">obj</exception>
        /// <exception cref="System.Text.EncoderFallbackException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.Xml.XmlException"></exception>
        private static XElement ToXElement(this object obj, XmlQualifiedName[] namespaces, Boolean useXmlNamespaceDeclarations)
        {
            if (obj != null)
            {
                // With explicit namespaces, every entry needs a non-blank Name, used as prefix,
                // and a non-blank Namespace. A null array or any bad entry falls through to
                // ArgumentNullException, the same as a null obj.
                if (useXmlNamespaceDeclarations || (!useXmlNamespaceDeclarations && namespaces != null && namespaces.Where(p => p == null || String.IsNullOrWhiteSpace(p.Name) || String.IsNullOrWhiteSpace(p.Namespace)).Count() == 0))
                {
                    Type objType = obj.GetType();
                    // The XmlRoot attribute is read up front so the prefix of its namespace can be
                    // checked after serialization.
                    XmlRootAttribute root_attribute = objType.GetCustomAttribute(typeof(XmlRootAttribute)) as XmlRootAttribute;

                    XDocument doc;
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        XmlSerializer serializer = new XmlSerializer(objType);
                        if (useXmlNamespaceDeclarations)
                        {
                            serializer.Serialize(memoryStream, obj);
                        }
                        else
                        {
                            // Passing the namespaces replaces the default xsi and xsd declarations
                            // with the given prefixes.
                            serializer.Serialize(memoryStream, obj, new XmlSerializerNamespaces(namespaces));
                        }

                        // The stream is rewound so the reader starts at the serialized document.
                        memoryStream.Seek(0, SeekOrigin.Begin);
                        // With CheckCharacters off, characters outside the XML range do not stop
                        // the load.
                        XmlReaderSettings settings = new XmlReaderSettings
                        {
                            CheckCharacters = false,
                            IgnoreWhitespace = true
                        };
                        using (XmlReader reader = XmlReader.Create(memoryStream, settings))
                        {
                            doc = XDocument.Load(reader);
                        }
                    }

                    XElement root_element = doc.Root;
                    // Declarations are matched by their URI value, so any root attribute with
                    // exactly that value is removed, whatever its name.
                    root_element.Attributes().Where(p => p.Value == "http://www.w3.org/2001/XMLSchema-instance").Remove();
                    root_element.Attributes().Where(p => p.Value == "http://www.w3.org/2001/XMLSchema").Remove();
                    // When XmlRoot names a namespace, the root must bind a prefix to it. A
                    // namespace declared only as the default one has no prefix and ends in the
                    // exception below.
                    if (root_attribute == null || (root_attribute != null && String.IsNullOrEmpty(root_attribute.Namespace)) || (root_attribute != null && !String.IsNullOrEmpty(root_attribute.Namespace) && !String.IsNullOrEmpty(root_element.GetPrefixOfNamespace(root_attribute.Namespace))))
                    {
                        return root_element;
                    }
                    else
                    {
                        throw new Exception(String.Format("Qualified prefix not found [namespace: {0}]", root_attribute.Namespace));
                    }
                }
            }
            // A null obj and a rejected namespace list both end here.
            throw new ArgumentNullException();
        }

        /// <summary>
        /// Validates the schema.
        /// </summary>
        /// <param name="xElement">The x element.</param>
        /// <param name="xml_schema">The XML schema.</param>
        /// <returns></returns>
        public static Boolean ValidateSchema(this XElement xElement, XmlSchema xml_schema)
        {
            return ValidateSchema(xElement, new XmlSchema[] { xml_schema });
        }

        /// <summary>
        /// Validates the schema.
        /// </summary>
        /// <param name="xElement">The x element.</param>
        /// <param name="xml_schemas">The XML schemas.</param>
        /// <returns></returns>
        public static Boolean ValidateSchema(this XElement xElement, XmlSchema[] xml_schemas)
        {
            String[] errors;
            return ValidateSchema(xElement, xml_schemas, out errors);
        }

        /// <summary>
        /// Validates the schema.
        /// </summary>
        /// <param name="xElement">The x element.</param>
        /// <param name="xml_schema">The XML schema.</param>
        /// <param name="validation_errors">The validation errors.</param>
        /// <returns></returns>
        public static Boolean ValidateSchema(this XElement xElement, XmlSchema xml_schema, out String[] validation_errors)
        {
            return ValidateSchema(xElement, new XmlSchema[] { xml_schema }, out validation_errors);
        }

        /// <summary>
        /// Validates the schema.
        /// </summary>
        /// <param name="xElement">The x element.</param>
        /// <param name="xml_schemas">The XML schemas.</param>
        /// <param name="validation_errors">The validation errors.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">The xml element or xml schemas are null</exception>
        /// <exception cref="System.Exception">XML chameleon schema not allowed!</exception>
        public static Boolean ValidateSchema(this XElement xElement, XmlSchema[] xml_schemas, out String[] validation_errors)
        {
            if (xElement != null && xml_schemas != null && xml_schemas.Count() > 0)
            {
                // Every schema must declare a target namespace; one without it throws.
                if (xml_schemas.Where(p => String.IsNullOrEmpty(p.TargetNamespace)).Count() == 0)
                {
                    XmlSchemaSet xml_schema_set = new XmlSchemaSet();
                    foreach (XmlSchema xml_schema in xml_schemas)
                    {
                        xml_schema_set.Add(xml_schema);
                    }
                    // Compile throws XmlSchemaException on a bad schema before any validation. A
                    // set with no global elements makes First below throw
                    // InvalidOperationException.
                    xml_schema_set.Compile();

                    // The global element named as the element, else the first one, which then
                    // reports the element as not expected.
                    XmlSchemaObject root_schema_object = xml_schema_set.GlobalElements[new XmlQualifiedName(xElement.Name.LocalName, xElement.Name.NamespaceName)]
                        ?? xml_schema_set.GlobalElements.Values.OfType<XmlSchemaObject>().First();
                    List<String> errors = new List<String>();
                    // Because a handler is given, Validate collects problems instead of throwing.
                    // Warnings are collected too, so a warning alone makes the result false.
                    xElement.Validate(root_schema_object, xml_schema_set, (sender, e) =>
                    {
                        // Example entry: "[XML.ERROR] The element 'x' has invalid child element
                        // 'y'."
                        errors.Add(String.Format("[XML.{0}] {1}", e.Severity.ToString().ToUpper(), e.Message));
                    });

                    validation_errors = errors.ToArray();
                    return errors.Count() == 0;
                }
                else
                {
                    throw new Exception("XML chameleon schema not allowed! (Schema without a target namespace)");
                }
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Reads the XML schema.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.Xml.XmlException"></exception>
        /// <exception cref="System.Xml.Schema.XmlSchemaException"></exception>
        public static XmlSchema ReadXmlSchema(Stream stream)
        {
            // Disposing the StreamReader also closes the stream passed in.
            using (StreamReader sr = new StreamReader(stream))
            {
                List<String> errors = new List<string>();
                // Problems in the schema go to the handler instead of throwing. Any collected
                // message makes the method throw, with all messages joined by " | ".
                XmlSchema xml_schema = XmlSchema.Read(sr, (sender, e) =>
                {
                    errors.Add(e.Message);
                });

                if (errors.Count() == 0)
                {
                    return xml_schema;
                }
                else
                {
                    throw new Exception(String.Format("Schema Validation Errors: {0}", String.Join(" | ", errors)));
                }
            }
        }

        /// <summary>
        /// Reads the XSD file.
        /// </summary>
        /// <param name="xsd_filepath">The XSD filepath.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.Xml.XmlException"></exception>
        /// <exception cref="System.Exception">XSD validation errors</exception>
        public static XmlSchema ReadXmlSchema(String xsd_filepath)
        {
            using (FileStream fs = new FileStream(xsd_filepath, FileMode.Open, FileAccess.Read))
            {
                return ReadXmlSchema(fs);
            }
        }

        /// <summary>
        /// To the object.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xElement">The x element.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.Xml.XmlException"></exception>
        /// <exception cref="System.UnauthorizedAccessException"></exception>
        public static T ToObject<T>(this XElement xElement)
        {
            if (xElement != null)
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The element is saved as a document, and XmlSerializer then expects its root
                    // name and namespace to match what T declares, or Deserialize throws
                    // InvalidOperationException.
                    xElement.Save(memoryStream);
                    memoryStream.Seek(0, SeekOrigin.Begin);

                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    T obj = (T)serializer.Deserialize(memoryStream);
                    return obj;
                }
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// To the XML node.
        /// </summary>
        /// <param name="xElement">The x element.</param>
        /// <returns></returns>
        public static XmlNode ToXmlNode(this XElement xElement)
        {
            // Namespace declarations already made on an ancestor are left out of the reader.
            using (XmlReader xmlReader = xElement.CreateReader(ReaderOptions.OmitDuplicateNamespaces))
            {
                XmlDocument xmlDocument = new XmlDocument();
                // The node belongs to a new XmlDocument but is not appended to it. Using it in
                // another document needs ImportNode.
                return xmlDocument.ReadNode(xmlReader);
            }
        }

        /// <summary>
        /// To the x element.
        /// </summary>
        /// <param name="xNode">The x node.</param>
        /// <returns></returns>
        public static XElement ToXElement(this XmlNode xNode)
        {
            XDocument xDocument = new XDocument();
            using (XmlWriter xmlWriter = xDocument.CreateWriter())
            {
                // Root is null unless what the node writes is an element.
                xNode.WriteTo(xmlWriter);
            }
            return xDocument.Root;
        }
    }
}
