namespace Synevan.Data
{
    public static partial class Materials
    {
        /// <summary>
        /// Reads, saves and lists the program's materials.
        /// </summary>
        public interface IMaterialProvider
        {
            /// <summary>
            /// Whether anything in the open project uses the material.
            /// </summary>
            bool HasReference(Material material);
        }
    }
}
