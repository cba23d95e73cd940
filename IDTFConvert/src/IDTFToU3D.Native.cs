namespace IDTFConvert
{
    public partial class IDTFToU3D
    {
        /// <summary>
        /// Sets the native library up once, then hands the paths and options to its IDTF to U3D
        /// conversion. A result code of 0 is success.
        /// </summary>
        private ConvertResult ConvertInternal(IDTFFileOptions fileOptions, IDTFConvertOptions options)
        {
            Init();
            int[] qualities = new int[] { options.PositionQuality, options.TexCoordQuality, options.NormalQuality, options.DiffuseQuality,
                options.SpecularQuality, options.GeoQuality, options.TextureQuality, options.AnimQuality };
            int rc = Module1.ConvertIDTFToU3D(fileOptions.InFile, fileOptions.OutFile, fileOptions.ExportOptions, fileOptions.Profile,
                fileOptions.ScalingFactor, fileOptions.DebugLevel, qualities, options.TextureLimit, options.RemoveZeroAreaFaces,
                options.ZeroAreaFaceTolerance, options.ExcludeNormals);
            if (rc != 0)
            {
                return new ConvertResult(false, string.Format("IDTF to U3D conversion failed (0x{0:X8})", rc));
            }
            return new ConvertResult(true, null);
        }
    }
}
