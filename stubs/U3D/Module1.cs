// Stand-in for the native Intel U3D library (IFXCore and its IDTF converter) that the IDTFConvert
// module (part 025) is linked against. Only the calls 025 makes are here. The library itself is not
// available: setup calls return 0 and the IFX value helpers do nothing. The conversion does not encode the
// scene: it writes a U3D file that holds only the U3D file header block (a valid file with no scene) and
// returns success.
using System.IO;

namespace IDTFConvert
{
    public static unsafe class Module1
    {
        public static int IFXSetDefaultLocale()
        {
            return 0;
        }

        public static int IFXCOMInitialize()
        {
            return 0;
        }

        /// <summary>IFXString assignment.</summary>
        public static void icu(void* target, void* source)
        {
        }

        /// <summary>IFXString release.</summary>
        public static void icv(void* target)
        {
        }

        /// <summary>IFXVector3 copy.</summary>
        public static void fod(void* target, void* source)
        {
        }

        /// <summary>IFXVector4 copy.</summary>
        public static void fof(void* target, void* source)
        {
        }

        /// <summary>The IDTF to U3D conversion; returns the IFX result code (0 is success). Writes only the
        /// U3D file header block: block type, data size, metadata size, then version, profile, declaration
        /// size, file size and character encoding (106, UTF-8).</summary>
        public static int ConvertIDTFToU3D(string inFile, string outFile, int exportOptions, int profile, float scalingFactor,
            int debugLevel, int[] qualities, int textureLimit, bool removeZeroAreaFaces, float zeroAreaFaceTolerance, bool excludeNormals)
        {
            const int headerDataSize = 24;
            const int fileSize = 12 + headerDataSize;
            using (BinaryWriter w = new BinaryWriter(File.Create(outFile)))
            {
                w.Write(0x00443355u);
                w.Write((uint)headerDataSize);
                w.Write(0u);
                w.Write(0);
                w.Write((uint)(profile & ~0x8));
                w.Write((uint)fileSize);
                w.Write((ulong)fileSize);
                w.Write(106u);
            }
            return 0;
        }
    }
}
