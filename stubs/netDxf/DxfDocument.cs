// Stand-in for netDxf's DxfDocument (netDxf, the DXF read/write library, is not served here):
// holds entities and saves them as an ASCII DXF file (ENTITIES section only).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using netDxf.Entities;

namespace netDxf
{
    public class DxfDocument
    {
        private readonly List<EntityObject> entities = new List<EntityObject>();

        public IEnumerable<EntityObject> Entities => entities;

        public void AddEntity(EntityObject entity)
        {
            entities.Add(entity);
        }

        /// <summary>
        /// Saves the document; a binary DXF is not written by this stand-in.
        /// </summary>
        public bool Save(string file, bool isBinary)
        {
            if (isBinary)
                throw new System.NotSupportedException("Binary DXF is not supported.");
            using (var writer = new StreamWriter(file))
            {
                Write(writer, 0, "SECTION");
                Write(writer, 2, "ENTITIES");
                foreach (var entity in entities)
                {
                    Write(writer, 0, entity.CodeName);
                    Write(writer, 8, entity.Layer);
                    foreach (var pair in entity.Codes())
                        Write(writer, pair.Key, pair.Value.ToString(CultureInfo.InvariantCulture));
                }
                Write(writer, 0, "ENDSEC");
                Write(writer, 0, "EOF");
            }
            return true;
        }

        private static void Write(TextWriter writer, int code, string value)
        {
            writer.WriteLine(code.ToString(CultureInfo.InvariantCulture));
            writer.WriteLine(value);
        }
    }
}
