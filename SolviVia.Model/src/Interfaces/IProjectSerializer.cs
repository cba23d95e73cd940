using Synevan.Parameters;
using System.IO;
using System.Xml.Linq;

namespace SolviVia.Model.Interfaces
{
	/// <summary>
	/// SolviVia project file serializer interface
	/// </summary>
	public interface IProjectSerializer
	{
		/// <summary>
		/// Serialize the project to the stream
		/// </summary>
		/// <param name="stream"></param>
		/// <param name="project"></param>
		void Serialize(Stream stream, Project project);

		/// <summary>
		/// Deserialize the project from given stream
		/// </summary>
		/// <param name="stream"></param>
		/// <returns></returns>
		Project Deserialize(Stream stream);

		/// <summary>
		/// Read the SynevanParameters
		/// </summary>
		/// <param name="paras"></param>
		/// <param name="parent"></param>
		void ReadSynevanParameters(SynevanParameters paras, XElement parent);
	}
}
