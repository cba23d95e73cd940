/*
 * Defines BendParameters, which place a single bend, and BendTool, which is stored in an archive
 * folder as one data dictionary keyed by its property names. BendToolsLibrary is one shared
 * instance that holds tools with distinct IDs and looks them up by ID.
 */
using System.Collections.Generic;
using System.Linq;
using WindMill.Archive;

namespace SOLSAREL.Models
{
    public enum BendLocation
    {
        From_Start,
        From_End,
        Center
    }

    /// <summary>
    /// Where and how one bend is made.
    /// </summary>
    public class BendParameters
    {
        public double BendDistance { get; set; }
        public BendLocation BendLocation { get; set; }
        public double TiltAngle { get; set; }
        public int BendOrder { get; set; }

        public BendParameters Clone()
        {
            // A shallow copy, which here is a full copy because every member is a value type.
            return (BendParameters)MemberwiseClone();
        }
    }

    /// <summary>
    /// A bending tool: the stretch of the tube over a bend and the tool's lead-in.
    /// </summary>
    public class BendTool : IArchiveSerializable
    {
        /// <summary>
        /// Static and settable. Since it is read by the StrechFactor initializer, a change affects
        /// only tools created afterwards.
        /// </summary>
        public static double DefaultStrechFactor = 1.0;

        /// <summary>
        /// Each new tool gets a fresh GUID, which LoadFromArchive overwrites.
        /// </summary>
        public string ID { get; set; } = System.Guid.NewGuid().ToString();
        public double StrechFactor { get; set; } = DefaultStrechFactor;
        public double LeadIn { get; set; }

        public void LoadFromArchive(IFolder folder, ISerializeContext context)
        {
            // Reads the dictionary that StoreToArchive writes under the same name. The keys come
            // from nameof, so renaming a property changes its key.
            var dict = folder.LoadDataDictionary(nameof(BendTool));
            ID = dict.GetString(nameof(ID));
            StrechFactor = dict.GetDouble(nameof(StrechFactor));
            LeadIn = dict.GetDouble(nameof(LeadIn));
        }

        public void StoreToArchive(IFolder folder, ISerializeContext context)
        {
            var dict = new DataDictionary();
            dict.AddValue(nameof(ID), ID);
            dict.AddValue(nameof(StrechFactor), StrechFactor);
            dict.AddValue(nameof(LeadIn), LeadIn);
            folder.StoreDataDictionary(nameof(BendTool), dict);
        }
    }

    /// <summary>
    /// The bend tools in use, one per ID.
    /// </summary>
    public class BendToolsLibrary
    {
        public static BendToolsLibrary Instance { get; } = new BendToolsLibrary();

        readonly List<BendTool> tools = new List<BendTool>();

        public void Add(BendTool tool)
        {
            // A tool whose ID is already present is ignored, so the first tool added under an ID
            // is the one kept.
            if (Find(tool.ID) == null)
            {
                tools.Add(tool);
            }
        }

        public BendTool Find(string id)
        {
            // Returns null when no tool matches. IDs are compared with ordinal string equality.
            return tools.FirstOrDefault(t => t.ID == id);
        }
    }
}
