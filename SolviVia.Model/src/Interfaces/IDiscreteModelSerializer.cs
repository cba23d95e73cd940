using System;
using System.IO;

namespace SolviVia.Model.Interfaces
{
	/// <summary>
	/// Interface to serialize the stage object
	/// </summary>
	public interface IDiscreteModelSerializer
	{
		/// <summary>
		/// The serialization of stage geometry
		/// </summary>
		/// <param name="stageId"></param>
		/// <param name="stream"></param>
		void SerializeStage(Guid stageId, Stream stream);

		/// <summary>
		/// Gets the FE model representation of the Stage as IM format
		/// </summary>
		/// <param name="stageId"></param>
		/// <param name="stream"></param>
		void SerializeFEMData(Guid stageId, Stream stream);
	}
}
