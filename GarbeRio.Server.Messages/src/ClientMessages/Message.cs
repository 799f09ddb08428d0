/*
 * Defines the envelopes exchanged with the server: each request derives from ToServerMessage and
 * carries a session id, each reply carries an error code and an untyped payload, and both
 * directions travel as batches whose lists start empty.
 */
using System;
using System.Collections.Generic;

namespace GarbeRio.Server.Messages
{
	[Serializable]
	public class Message
	{
		public int sequence;

		public Message()
		{
		}
	}

	[Serializable]
	public class ToServerMessage : Message
	{
		public ToServerMessage ()
		{
		}
		public ToServerMessage (ulong sessionIdP)
		{
			sessionId = sessionIdP;
		}
		public ulong sessionId = 0;
	}

	[Serializable]
	public class ToServerMessageBatch : Message
	{
		public List<ToServerMessage> messages;

		public ToServerMessageBatch()
		{
			messages = new List<ToServerMessage>();
		}
	}

	[Serializable]
	public class ReplyMessage : Message
	{
		/// <summary>
		/// Defaults to OK, so a reply whose error is never assigned reports success.
		/// </summary>
		public Messages.Data.Error error = Messages.Data.Error.OK;
		public object data = null;

		public List<object> notices = null; // List of Messages::Data objects

		public Data.Error GetError()
		{
			return error;
		}
	}

	[Serializable]
	public class ReplyMessageBatch : Message
	{
		public List<ReplyMessage> messages;

		public ReplyMessageBatch ()
		{
			messages = new List<ReplyMessage>();
		}
	}
}
