namespace Synevan.Shapes
{
    public partial class Face
    {
        /// <summary>The serialization ID the next face read or written gets.</summary>
        public static int SerializationID;

        /// <summary>Starts the serialization IDs of faces anew, from 1.</summary>
        public static void BeginSerializationID()
        {
            SerializationID = 1;
        }
    }
}
