namespace Synevan.Shapes
{
    public partial class Node
    {
        /// <summary>The serialization ID the next node read or written gets.</summary>
        public static int SerializationID;

        /// <summary>Starts the serialization IDs of nodes anew, from 1.</summary>
        public static void BeginSerializationID()
        {
            SerializationID = 1;
        }
    }
}
