/*
 * Turns messages into strings of the form full type name, '&', UTF-8 XML, and back. A static
 * constructor scans the assembly once and builds two XmlSerializers: one rooted at
 * ReplyMessageBatch for replies and one rooted at ToServerMessageBatch for everything else, each
 * told the concrete types its object or base-typed fields may hold. The name before '&' must be
 * registered and chooses which serializer reads the XML.
 */
using GarbeRio.Server.Messages;
using GarbeRio.Server.Messages.Data;
using System; 
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace GarbeRio.Server
{
	public static class Serialization
	{
		static XmlSerializer messageSerializer;
		static XmlSerializer replySerializer;
		static Dictionary<string, Type> messageTypes;
		
		/// <summary>
		/// Data types and their lists become reply extra types because ReplyMessage.data and
		/// notices are object-typed; each Messages type and its list also fills messageTypes, which
		/// doubles as the name lookup.
		/// </summary>
		static Serialization() 
		{
			List<Type> replyTypes = new List<Type>();
			messageTypes = new Dictionary<string, Type>(50);
			
			Type generic = typeof(List<>);
			
			foreach(Type type in Assembly.GetExecutingAssembly().GetTypes())
			{
				if (type.Namespace == "GarbeRio.Server.Messages.Data")
				{
					replyTypes.Add(type);
					Type listType = generic.MakeGenericType(type);
					replyTypes.Add(listType);
				}
				else if (type.Namespace == "GarbeRio.Server.Messages")
				{
					messageTypes.Add(type.FullName, type);
					Type listType = generic.MakeGenericType(type);
					messageTypes.Add(listType.FullName, listType);

					if (type == typeof(ReplyMessage))
					{
						replyTypes.Add(type);
						replyTypes.Add(listType);
					}
				}
			}
		
			replySerializer = new XmlSerializer(typeof(ReplyMessageBatch), replyTypes.ToArray());
			messageSerializer = new XmlSerializer(typeof(ToServerMessageBatch), new List<Type>(messageTypes.Values).ToArray());
		}
		
		public static Message deserialize(string str)
		{
			if (str == null || str.Length == 0)
				return null;
			
			int idx = str.IndexOf('&');
			
			// Rejects both a missing '&' (idx -1) and an empty type name (idx 0); for example
			// "&<x/>" returns null rather than throwing.
			if (idx < 1)
				return null;
			
			Type messageType = GetType(str.Substring(0, idx));
			
			MemoryStream stream = new MemoryStream(StringToUTF8ByteArray(str.Substring(idx + 1)));
			XmlSerializer serializer;
			
			// Only an exact ReplyMessageBatch tag selects the reply serializer; any other
			// registered name, even a single request type, requires the XML to be a
			// ToServerMessageBatch document.
			if (messageType == typeof(ReplyMessageBatch))
			{
				serializer = replySerializer;
			}
			else
			{
				serializer = messageSerializer;
			}
			
			return (Message)serializer.Deserialize(stream);
		}

		public static string serialize(Message msg)
		{
			XmlSerializer serializer;
			if (msg.GetType() == typeof(ReplyMessageBatch))
			{
				serializer = replySerializer;
			}
			else
			{
				serializer = messageSerializer;
			}

			string str;
		
			using (MemoryStream stream = new MemoryStream()) 
			{
				XmlWriter writer = XmlWriter.Create(stream);
				serializer.Serialize(writer, msg);
				// Closing flushes the writer's buffered output into the stream; reading ToArray
				// before this would miss the tail.
				writer.Close();
			
				str = UTF8ByteArrayToString(stream.ToArray());
			}
			// Type.ToString gives the full name for these non-generic types, matching the FullName
			// keys deserialize looks up.
			return msg.GetType().ToString() + "&" + str;
		}
		
		static Type GetType(string name)
		{
			Type type = null;
			bool found = messageTypes.TryGetValue(name, out type);
			if (!found)
			{
				string knownTypes = "";
				foreach (KeyValuePair<string, Type> item in messageTypes)
				{
					knownTypes += item.Value.Name + "\n";
				}
				throw new InvalidOperationException("Unknown MessageType: " + name + "\nKnown types are:\n" + knownTypes);
			}
			return type;
		}
		
		/// <summary> Converts a UTF-8 byte array into a String </summary>
		static string UTF8ByteArrayToString(byte[] characters)
		{
			UTF8Encoding encoding = new UTF8Encoding();
			return encoding.GetString(characters, 0, characters.Length);

		}

		/// <summary> Converts a String into a UTF-8 byte array </summary>
		static byte[] StringToUTF8ByteArray(string pXmlString)
		{
			UTF8Encoding encoding = new UTF8Encoding();
			return encoding.GetBytes(pXmlString);
		}

	}
}
