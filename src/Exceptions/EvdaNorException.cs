/*
 * Defines a small exception family: a base type that only subclasses can construct, and two public
 * kinds, one for data errors and one for UI errors. Callers can catch the base to handle both
 * kinds.
 */
#region Using directives

using System;
using System.Runtime.Serialization;

#endregion

namespace EvdaNor.Exceptions {
	[Serializable]
	public class EvdaNorException : Exception {
		#region Constructors

		/// <summary>
		/// Every base constructor is protected, so outside code cannot create this type directly
		/// and must throw one of the derived kinds.
		/// </summary>
		protected EvdaNorException() {}

		protected EvdaNorException(string message) : base(message) {}

		protected EvdaNorException(string message, Exception innerException) : base(message, innerException) {}

		/// <summary>
		/// Lets the serialization runtime rebuild the exception from stored data.
		/// </summary>
		protected EvdaNorException(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion
	}

	[Serializable]
	public class EvdaNorDataException : EvdaNorException {
		#region Constructors

		public EvdaNorDataException() {}

		public EvdaNorDataException(string message) : base(message) {}

		public EvdaNorDataException(string message, Exception innerException) : base(message, innerException) {}

		/// <summary>
		/// Needed alongside the Serializable attribute so that deserialization can rebuild this
		/// type.
		/// </summary>
		protected EvdaNorDataException(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion
	}

	[Serializable]
	public class EvdaNorUIException : EvdaNorException {
		#region Constructors

		public EvdaNorUIException() {}

		public EvdaNorUIException(string message) : base(message) {}

		public EvdaNorUIException(string message, Exception innerException) : base(message, innerException) {}

		/// <summary>
		/// Passes the stored data to the base type so that the message and inner exception are
		/// restored.
		/// </summary>
		protected EvdaNorUIException(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion
	}
}
