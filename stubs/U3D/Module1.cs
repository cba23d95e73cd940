// Stand-in for the native Intel U3D library (IFXCore and its IDTF converter) that the IDTFConvert
// module (part 025) is linked against. Only the calls 025 makes are here. The library itself is not
// available: setup calls return 0, the IFX value helpers do nothing, and the conversion refuses.
using System;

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

        /// <summary>The IDTF to U3D conversion; returns the IFX result code (0 is success).</summary>
        public static int ConvertIDTFToU3D(string inFile, string outFile, int exportOptions, int profile, float scalingFactor,
            int debugLevel, int[] qualities, int textureLimit, bool removeZeroAreaFaces, float zeroAreaFaceTolerance, bool excludeNormals)
        {
            throw new NotSupportedException("The native U3D converter library is not available (stand-in): " + inFile + " was not converted");
        }
    }
}
