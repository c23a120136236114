/*
 * Converts between XML strings and the nested response types below, using XmlSerializer instances
 * obtained from ClassFactory. DeserializeObject throws a WebException on null or empty input,
 * strips leading NUL characters, then reads the text as type T. SerializeObject writes an object
 * as T's XML and returns only the inner XML of the root element, dropping the root tag. Most
 * response types share the root element name site, and many inherit code and status from
 * BasicResponse, each adding the fields for one reply.
 */
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Branorex.Business.Api
{
    public sealed class BranorexNetDeserializer
    {
        public BranorexNetDeserializer()
        {
        }

		/// <summary>
		/// Asks ClassFactory for the serializer that matches T on each call.
		/// </summary>
		static XmlSerializer ClassCreator<T>()
		{
			return ClassFactory.CreateXmlSerializer(typeof(T));
		}

		public static T DeserializeObject<T>(string response)
		{
			if (string.IsNullOrEmpty(response))
			{
				throw new WebException("Deserializer get empty string from server");
			}
			// Strips leading NUL characters before parsing, so a response made only of NULs
			// becomes empty here and reaches the serializer instead of the empty-string check
			// above.
			response = response.TrimStart('\0');
			using (StringReader reader = new StringReader(response))
			{
				// The cast expects the XML root to match T's XmlRoot, and a mismatch surfaces as
				// an exception from Deserialize.
				T o = (T)ClassCreator<T>().Deserialize(reader);
				return o;
			}
		}

		/// <summary>
		/// T selects the serializer, so obj must actually be a T at runtime, because the parameter
		/// is typed as object and the compiler does not check it.
		/// </summary>
		public static string SerializeObject<T>(object obj)
		{
			if (obj == null)
			{
				throw new WebException("Deserializer get empty string from server");
			}
			string response;
			using (StringWriter writer = new StringWriter())
			{
				ClassCreator<T>().Serialize(writer, obj);
				response = writer.ToString();
				
				// filter the root node
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(response);

				// For example, a Token1Response serializes as a site element that holds code,
				// status and token1 elements, and only those child elements are returned, without
				// the enclosing site tag, the XML declaration or namespace attributes.
				response = doc.DocumentElement.InnerXml;
			}
			return response;
		}

        [XmlRoot("auth_key")]
        public sealed class AuthKey
        {
            /// <summary>
            /// The element has the same name as the root, so the XML shows auth_key nested inside
            /// auth_key.
            /// </summary>
            [XmlElement("auth_key")]
            public string Key;
        }

        [XmlRoot("site")]
        public class BasicResponse
        {
            [XmlElement("code")]
            public int Code;

            [XmlElement("status")]
            public string Status;
        }

        [XmlRoot("blog")]
        public sealed class Blog
        {
            [XmlAttribute("id")]
            public string Id;

            [XmlAttribute("url")]
            public string Url;

            [XmlAttribute("activated")]
            public bool Activated;

            /// <summary>
            /// The text content of the blog element becomes the name, while id, url and activated
            /// come from its attributes.
            /// </summary>
            [XmlText]
            public string Name;
        }

        [XmlRoot("site")]
        public sealed class BlogResponse : BasicResponse
        {
            /// <summary>
            /// Read from a blogs wrapper element that holds one blog element per entry.
            /// </summary>
            [XmlArray("blogs")]
            [XmlArrayItem("blog")]
            public Blog[] Blogs;

            [XmlElement("auth_key")]
            public BranorexNetDeserializer.AuthKey AuthKey;
        }

        [XmlRoot("site")]
        public sealed class ClearBlogResponse : BasicResponse
        {
        }

        /// <summary>
        /// Declares its own code and status instead of inheriting BasicResponse, so it cannot be
        /// assigned to BasicResponse.
        /// </summary>
        [XmlRoot("site")]
        public sealed class DeleteBlogResponse
        {
            [XmlElement("code")]
            public int Code;

            [XmlElement("status")]
            public string Status;
        }

        [XmlRoot("site")]
        public sealed class DeleteUserResponse
        {
            /// <summary>
            /// Code is a string here, unlike the int in BasicResponse, so non-numeric values still
            /// deserialize.
            /// </summary>
            [XmlElement("code")]
            public string Code;

            [XmlElement("status")]
            public string Status;
        }

        [XmlRoot("errors")]
        public sealed class Errors
        {
            /// <summary>
            /// Each checked field has an error text and an int code, read from separate sibling
            /// elements.
            /// </summary>
            [XmlElement("bd_error")]
            public string BlogDomainError;

            [XmlElement("bd_code")]
            public int BlogDomainErrorCode;

            [XmlElement("bt_error")]
            public string BlogTitleError;

            [XmlElement("bt_code")]
            public int BlogTitleErrorCode;

            [XmlElement("un_error")]
            public string UsernameError;

            [XmlElement("un_code")]
            public int UsernameErrorCode;

            [XmlElement("ue_error")]
            public string UserEmailError;

            [XmlElement("ue_code")]
            public int UserEmailErrorCode;
        }

        [XmlRoot("site")]
        public class ExtendedResponse : BasicResponse
        {
            /// <summary>
            /// Nests the per-field errors element inside the site response.
            /// </summary>
            [XmlElement("errors")]
            public BranorexNetDeserializer.Errors Errors;
        }

		[XmlRoot("site")]
        public sealed class SiteResponse : ExtendedResponse
		{
			/// <summary>
			/// Adds token1 on top of the errors block, while Token1Response carries token1 with
			/// only code and status.
			/// </summary>
			[XmlElement("token1")]
			public string Token1;
		}

        [XmlRoot("site")]
        public sealed class TimestampResponse : BasicResponse
        {
            [XmlElement("time")]
            public string Time;
        }

        [XmlRoot("site")]
        public sealed class Token1Response : BasicResponse
        {
            [XmlElement("token1")]
            public string Token1;
        }

        [XmlRoot("site")]
        public sealed class Token2Response : BasicResponse
        {
            [XmlElement("auth_key")]
            public BranorexNetDeserializer.AuthKey AuthKey;
        }
    }
}
