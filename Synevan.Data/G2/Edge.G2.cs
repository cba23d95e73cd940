namespace Synevan.Shapes
{
    public partial class Edge
    {
        /// <summary>The serialization ID the next edge read or written gets.</summary>
        public static int SerializationID;

        /// <summary>Starts the serialization IDs of edges anew, from 1.</summary>
        public static void BeginSerializationID()
        {
            SerializationID = 1;
        }
    }
}
