// Stand-in for netDxf's EntityObject (netDxf, the DXF read/write library, is not served here):
// an entity with its DXF name, layer and group-code values.
using System.Collections.Generic;

namespace netDxf.Entities
{
    public abstract class EntityObject
    {
        protected EntityObject(string codeName)
        {
            CodeName = codeName;
        }

        public string CodeName { get; }

        public string Layer { get; set; } = "0";

        internal abstract IEnumerable<KeyValuePair<int, double>> Codes();

        protected static KeyValuePair<int, double> Code(int code, double value) => new KeyValuePair<int, double>(code, value);
    }
}
