/*
 * Turns a Scene into U3D bytes by writing it as IDTF text to a temporary file, converting that
 * file with IDTFConvert into a second temporary file, and reading the bytes back.
 * ConvertIdtfFileToU3dData also accepts an existing IDTF file. Temporary files created here are
 * deleted once read, and null comes back on failure or empty output.
 */
using System.IO;
using BELTETRA.Pdf3D.SceneGraph;
using BELTETRA.Pdf3D.IDTFWriter;

namespace BELTETRA.Pdf3D.IDTFToU3d
{
  public class IDTFToU3d
  {
    public static byte[] ConvertSceneToU3dData(Scene scene)
    {
      string tmpIdtfFile = Path.GetTempFileName();
      WriteSceneToIDTF(scene, tmpIdtfFile);
      // ConvertIdtfFileToU3dData leaves its input file in place, so the temporary IDTF file is
      // removed here.
      byte[] data = ConvertIdtfFileToU3dData(tmpIdtfFile);
      if (File.Exists(tmpIdtfFile))
      {
        File.Delete(tmpIdtfFile);
      }
      return data;
    }

    public static  byte[] ConvertIdtfFileToU3dData(string idtfFile)
    {
      string tmpU3dFile = Path.GetTempFileName();
      IDTFConvert.ConvertResult result = ConvertToU3dFile(tmpU3dFile, idtfFile);
      byte[] data = null;
      if (File.Exists(tmpU3dFile))
      {
        // Bytes are read before the success check; on a failed result they are discarded.
        data = File.ReadAllBytes(tmpU3dFile);
      }

      if (!result.Succes)
      {
        if (File.Exists(tmpU3dFile))
        {
          File.Delete(tmpU3dFile);
        }
        return null;
      }

      if (File.Exists(tmpU3dFile))
      {
        File.Delete(tmpU3dFile);
      }
      // Path.GetTempFileName creates an empty file, so a successful conversion that writes nothing
      // still yields null.
      if (data == null || data.Length == 0)
      {
        return null;
      }
      return data;

    }

    private static IDTFConvert.ConvertResult ConvertToU3dFile(string tmpU3dFile, string tmpIdtfFile)
    {
      IDTFConvert.IDTFFileOptions filesOptions = new IDTFConvert.IDTFFileOptions();
      filesOptions.InFile = tmpIdtfFile;
      filesOptions.OutFile = tmpU3dFile;
      IDTFConvert.IDTFConvertOptions options = new IDTFConvert.IDTFConvertOptions();
      options.TextureLimit = 10;
      IDTFConvert.IDTFToU3D converter = new IDTFConvert.IDTFToU3D();
      IDTFConvert.ConvertResult result = converter.Convert(filesOptions, options);
      return result;
    }

    private static void WriteSceneToIDTF(Scene scene, string tmpIdtfFile)
    {
      BELTETRA.Pdf3D.IDTFWriter.Writer writer = new BELTETRA.Pdf3D.IDTFWriter.Writer();
      StringWriter textWriter = new StringWriter();
      writer.TextWriter = textWriter;
      writer.Scene = scene;
      writer.WriteScene();
      File.WriteAllText(tmpIdtfFile, textWriter.ToString());
    }
  }
}
