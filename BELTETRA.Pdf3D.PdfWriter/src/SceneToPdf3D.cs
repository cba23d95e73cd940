/*
 * Turns a scene graph, or an IDTF file, into U3D bytes and embeds them as a 3D annotation on a new
 * last page of a PDF, which is either a new document or an opened existing one, and saves the
 * result under PdfFileName. CreatePdfFile drives the path: CreateU3dData makes the bytes, then
 * AddPageWithU3DData adds the page. That page gets the view array, the compressed 3D stream, the
 * positioned annotation and an optional top banner, and SaveAndClosePdfDoc writes the file. Every
 * view built for a scene shares one lighting scheme, background, render mode and model-node array.
 * SceneToPdfInfo carries all settings, and ModelNodeInfo adds per-model visibility and opacity
 * entries.
 */
using System;
using System.Collections.Generic;
using BELTETRA.Pdf3D.SceneGraph;
using System.IO;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PdfSharp.Drawing;
using System.Drawing;
using BELTETRA.Pdf3D.IDTFToU3d;
using System.Globalization;

namespace BELTETRA.Pdf3D.PdfWriter
{
    public class SceneToPdf3d
    {
        /// <summary>
        /// Keeps at least one and at most six decimals, e.g. 2 gives "2.0" and 1.23456789 gives
        /// "1.234568".
        /// </summary>
        static string DBL_FORMAT = "0.0#####";
        /// <summary>
        /// Read only the first time DblToString runs, when it is turned into cInfo; en-US gives a
        /// dot as decimal separator whatever the machine culture.
        /// </summary>
        internal static string cultureInfo = "en-US";
        static CultureInfo cInfo = null;

        /// <summary>
        /// Nothing is written when CreateU3dData returns null, as happens when both Scene and
        /// IdtfFileName are null.
        /// </summary>
        public static void CreatePdfFile(SceneToPdfInfo info)
        {
            byte[] u3dData = CreateU3dData(info);

            if (u3dData != null)
            {
                // Both branches write the result to PdfFileName; ExistingPdfFileName only chooses
                // which document the new page is added to.
                if (info.ExistingPdfFileName != null)
                {
                    AddU3DToExistPDFFile(info, u3dData);
                }
                else
                {
                    CreatePdf3dFile(info, u3dData);
                }
            }
        }
        static string DblToString(double value)
        {
            if (cInfo == null)
            {
                cInfo = new CultureInfo(cultureInfo);
            }
            return value.ToString(DBL_FORMAT, cInfo);
        }


        /// <summary>
        /// Writes text, not PDF, to PdfFileName: "geo= [" then one bracketed entry per resource,
        /// comma-separated, then "];". A triangle mesh entry holds a flat x,y,z coordinate list and
        /// a flat index list, e.g. one triangle gives [ [ x0,y0,z0,... ], [ 0,1,2 ] ]. Any other
        /// resource gives an empty "[ ]" entry.
        /// </summary>
        public static void CreateToJason(SceneToPdfInfo info)
        {
            FileStream fs = File.Open(info.PdfFileName, FileMode.Create);


            TextWriter tw = new StreamWriter(fs);
            // Separator between resource entries; it becomes "," after the first entry.
            string comma = "";
            tw.WriteLine("geo= [");
            foreach (Resource res in info.Scene.ModelResourceList.Resources())
            {
                tw.WriteLine(comma + "[");
                if (res is TriangleMesh)
                {
                    TriangleMesh tm = res as TriangleMesh;

                    tw.WriteLine("[");
                    // Separate from comma and reset before each list, so neither list starts with
                    // a comma.
                    string komma = "";
                    foreach (XYZ p in tm.PostionList.Coords())
                    {
                        tw.WriteLine(string.Format(komma + "{0},{1},{2}",
                                                  DblToString(p.X), DblToString(p.Y), DblToString(p.Z)));
                        komma = ",";

                    }
                    tw.WriteLine("],");

                    komma = "";
                    tw.WriteLine("[");
                    foreach (TriangleIndices tind in tm.FacePostionList.Indices())
                    {
                        tw.WriteLine(string.Format(komma + " {0},{1},{2}", tind[0], tind[1], tind[2]));
                        komma = ",";
                    }
                    tw.WriteLine("]");

                }
                tw.WriteLine("]");
                comma = ",";

            }
            tw.WriteLine("];");
            tw.Flush();

            fs.Close();
        }

        /// <summary>
        /// Scene takes priority when both Scene and IdtfFileName are set; with neither, null is
        /// returned.
        /// </summary>
        static byte[] CreateU3dData(SceneToPdfInfo info)
        {
            byte[] u3dData = null;
            if (info.Scene != null)
            {
                u3dData = IDTFToU3d.IDTFToU3d.ConvertSceneToU3dData(info.Scene);
            }
            else if (info.IdtfFileName != null)
            {
                u3dData = IDTFToU3d.IDTFToU3d.ConvertIdtfFileToU3dData(info.IdtfFileName);
            }
            return u3dData;
        }

        static void AddU3DToExistPDFFile(SceneToPdfInfo info, byte[] u3dData)
        {
            PdfReader.TestPdfFile(info.ExistingPdfFileName);
            // Modify mode lets a page be inserted and the document saved again.
            PdfDocument document = PdfReader.Open(info.ExistingPdfFileName, PdfDocumentOpenMode.Modify);

            AddPageWithU3DData(u3dData, info, document);

            SaveAndClosePdfDoc(document, info.PdfFileName);

        }

        /// <summary>
        /// An existing file at filename is deleted before saving; the document is closed afterwards
        /// and must not be used again.
        /// </summary>
        private static void SaveAndClosePdfDoc(PdfDocument document, string filename)
        {

            if (File.Exists(filename))
            {
                File.Delete(filename);
            }
            document.Options.CompressContentStreams = true;
            document.Options.NoCompression = true;
            document.Save(filename);
            document.Close();
        }
        static void CreatePdf3dFile(SceneToPdfInfo info, byte[] u3dData)
        {
            PdfDocument document = new PdfDocument();
            document.Info.Title = "Created with BELTETRA.Pdf3d";



            AddPageWithU3DData(u3dData, info, document);

            SaveAndClosePdfDoc(document, info.PdfFileName);

        }
        /// <summary>
        /// Inserting at index PageCount appends the page after the last one. The banner is drawn
        /// after the annotation has been placed.
        /// </summary>
        static void AddPageWithU3DData(byte[] u3dData, SceneToPdfInfo info, PdfDocument document)
        {
            PdfPage page = document.InsertPage(document.PageCount);

            AddU3dToPage(page, info, document, u3dData);

            if (info.BannerImage != null)
            {
                DrawBanner(info.BannerImage, page);
            }
        }

        /// <summary>
        /// PDF colours are 0–1 per channel, so each 0–255 byte is divided by 255, e.g. R = 240
        /// becomes about 0.941.
        /// </summary>
        static PdfDictionary GetBackColor(System.Drawing.Color c)
        {
            PdfDictionary pdfDicBackColor = new PdfDictionary();
            pdfDicBackColor.Elements.SetName("/Type", "3DBG");
            pdfDicBackColor.Elements["/C"] = new PdfLiteral("[ {0} {1} {2} ]", c.R / 255.0, c.G / 255.0, c.B / 255.0);

            return pdfDicBackColor;

        }

        /// <summary>
        /// Height in points of the banner strip across the top of the page; AddU3dToPage subtracts
        /// it from the annotation height.
        /// </summary>
        private static int BANNER_HEIGHT = 75;
        /// <summary>
        /// The image is encoded to PNG in memory and drawn from the top-left corner, stretched to
        /// the full page width and BANNER_HEIGHT; Append mode keeps the page content already
        /// present.
        /// </summary>
        static void DrawBanner(Image bannerImage, PdfPage page)
        {
            XGraphics gfx = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append);
            MemoryStream png = new MemoryStream();
            bannerImage.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            gfx.DrawImage(XImage.FromStream(png), new XRect(0, 0, (int)page.Width.Value, BANNER_HEIGHT));
        }
        /// <summary>
        /// Fills ViewArr with one 3DView per ViewNode that is a direct child of the scene. Without
        /// a scene (IDTF input) a single "DefaultView" is added. With a scene but no ViewNode
        /// children the array stays empty.
        /// </summary>
        static void AddViews(PdfArray ViewArr, SceneToPdfInfo info)
        {
            PdfDictionary pdfLightingScheme = new PdfDictionary();
            pdfLightingScheme.Elements.SetName("/Type", "3DLightingScheme");
            pdfLightingScheme.Elements.SetName("/Subtype", "CAD");

            //Background color
            PdfDictionary pdfBackColor = GetBackColor(info.BackgroundColor);


            PdfDictionary pdfRenderModel = new PdfDictionary();
            pdfRenderModel.Elements.SetName("/Type", "3DRenderMode");
            pdfRenderModel.Elements.SetName("/Subtype", "ShadedIllustration");
            PdfArray pdfNAS = new PdfArray();

            // One 3DNode per ModelNodeInfo, in the order added; the same array is attached to
            // every view.
            foreach (ModelNodeInfo mninfo in info.ModelNodeInfos)
            {
                PdfDictionary dicNode = new PdfDictionary();
                dicNode.Elements.SetName("/Type", "3DNode");
                dicNode.Elements.SetString("/N", mninfo.ModelName);
                dicNode.Elements.SetReal("/O", mninfo.Transparancy);
                dicNode.Elements.SetBoolean("/V", mninfo.Visible);

                pdfNAS.Elements.Add(dicNode);
            }
            if (info.Scene == null)
            {
                ViewNode vn = new ViewNode("DefaultView");
                AddView(ViewArr, pdfLightingScheme, pdfBackColor, pdfRenderModel, pdfNAS, vn);
                return;
            }
            foreach (Node child in info.Scene.Children())
            {
                if (child is ViewNode)
                {
                    ViewNode vn = child as ViewNode;
                    AddView(ViewArr, pdfLightingScheme, pdfBackColor, pdfRenderModel, pdfNAS, vn);
                }
            }
        }
        /// <summary>
        /// Orthographic views get the /OS scale; any other ViewType gets a perspective projection
        /// with /PS and /OB "Min". Automatic clipping writes only "ANF", otherwise the near and far
        /// planes and FOV are written explicitly.
        /// </summary>
        static void AddView(PdfArray ViewArr, PdfDictionary LightingScheme, PdfDictionary Background,
                             PdfDictionary RenderModel, PdfArray NAS, ViewNode vn)
        {
            PdfDictionary pdfProjection = new PdfDictionary();
            if (vn.ViewType == ViewType.Orthographic)
            {
                pdfProjection.Elements.SetName("/Subtype", "O");
                pdfProjection.Elements.SetReal("/OS", vn.ScaleFactorOrthoView);
            }
            else
            {
                pdfProjection.Elements.SetName("/Subtype", "P");
                pdfProjection.Elements.SetReal("/PS", vn.ScaleFactorPerspectiveView);
                pdfProjection.Elements.SetString("/OB", "Min");
            }

            if (vn.AutomaticClipPlane)
            {
                pdfProjection.Elements.SetString("/CS", "ANF");
            }
            else
            {
                pdfProjection.Elements.SetString("/CS", "XNF");
                pdfProjection.Elements.SetReal("/F", vn.FarClipPlane);
                pdfProjection.Elements.SetReal("/N", vn.NearClipPlane);
                pdfProjection.Elements.SetReal("/FOV", vn.Projection);
            }


            // Add a view
            PdfDictionary pdfView = new PdfDictionary();
            pdfView.Elements.SetName("/Type", "3DView");
            // The ViewNode name is used as the external name, the internal name and the U3D path.
            pdfView.Elements.SetString("/XN", vn.Name);
            pdfView.Elements.SetString("/IN", vn.Name);
            pdfView.Elements.SetName("/MS", "U3D");
            pdfView.Elements.SetReal("/CO", vn.DistanceOfCameraOrbit);

            pdfView.Elements.SetString("/U3DPath", vn.Name);

            pdfView.Elements["/SA"] = new PdfLiteral("[ ]");
            pdfView.Elements.SetObject("/BG", Background);
            pdfView.Elements.SetObject("/LS", LightingScheme);
            // /NA is left out when no ModelNodeInfo was added.
            if (NAS.Elements.Count > 0)
                pdfView.Elements.SetObject("/NA", NAS);

            pdfView.Elements.SetObject("/P", pdfProjection);
            pdfView.Elements.SetObject("/RM", RenderModel);

            ViewArr.Elements.Add(pdfView);

        }

        static void AddU3dToPage(PdfPage page, SceneToPdfInfo info, PdfDocument document, byte[] u3dData)
        {

            PdfArray ViewArr = new PdfArray();
            AddViews(ViewArr, info);


            // Created as an indirect object because the annotation refers to it by reference
            // through /3DD.
            PdfDictionary U3DStream = document.Internals.CreateIndirectObject<PdfDictionary>();

            PdfDictionary.PdfStream stream3d = U3DStream.CreateStream(u3dData);
            stream3d.Zip();

            U3DStream.Elements.SetName("/Type", "3D");
            U3DStream.Elements.SetName("/Subtype", "U3D");
            // /DV 0 makes the first entry of /VA the default view.
            U3DStream.Elements.SetInteger("/DV", 0);
            U3DStream.Elements.SetObject("/VA", ViewArr);


            PdfDictionary pdf3dactivation = new PdfDictionary();
            // "PV" activates the 3D content when the page becomes visible; /TB and /NP show the
            // toolbar and navigation panel.
            pdf3dactivation.Elements.SetName("/A", "PV");
            pdf3dactivation.Elements.SetBoolean("/TB", true); //Toolbar
            pdf3dactivation.Elements.SetBoolean("/NP", true);// Navigation Panel


            double width = info.ViewportWidth;
            double height = info.ViewportHeight;
            if (info.UseDocumentSizeAsViewport)
            {
                width = (double)page.Width;
                height = (double)page.Height;
            }
            // The rectangle is centred horizontally and touches the page top, since PDF y grows
            // upward. Example: page 595×842, viewport 300×300 gives offsetX 147.5 and offsetY 542.
            // With a banner the height becomes 225, so the top edge is 767 and the upper 75 points
            // stay free. With UseDocumentSizeAsViewport both offsets are 0.
            double offsetX = 0.5 * ((double)page.Width - width);
            double offsetY = (double)page.Height - height;

            if (info.BannerImage != null)
            {
                height = height - BANNER_HEIGHT;
            }


            PdfU3dAnnotation p3d = new PdfU3dAnnotation();
            p3d.Rectangle = new PdfRectangle(new XPoint(offsetX, offsetY), new XSize(width, height));

            p3d.Elements.SetName("/Subtype", "3D");

            p3d.Elements.SetObject("/3DA", pdf3dactivation);

            p3d.Elements.SetReference("/3DD", U3DStream);

            page.Annotations.Add(p3d);
        }
    }
    /// <summary>
    /// Annotation type whose /Subtype is set to 3D by AddU3dToPage; only the parameterless
    /// constructor is used here.
    /// </summary>
    internal sealed class PdfU3dAnnotation : PdfAnnotation
    {
        public PdfU3dAnnotation()
        { }

        /// <summary>
        /// Initializes a new instance of the PdfU3dAnnotation class with the specified document.
        /// </summary>
        public PdfU3dAnnotation(PdfDocument document)
          : base(document)
        { }
    }

    /// <summary>
    /// Each field is written as given into every view's /NA array: ModelName as /N, Visible as /V
    /// and Transparancy as /O.
    /// </summary>
    public class ModelNodeInfo
    {
        /// <summary>
        /// Name of the ModelNode beeing switched on/of or transparant
        /// </summary>
        public string ModelName;

        /// <summary>
        /// Specifies if the Model o the ModelBrowser is visible(checked)
        /// </summary>
        public bool Visible = true;

        /// <summary>
        /// specifies percentage of transparancy 
        /// </summary>
        public double Transparancy = 1.0f;
    }

    public class SceneToPdfInfo
    {
        /// <summary>
        /// Filled only through AddModelNodeInfo, in call order; duplicates are kept.
        /// </summary>
        List<ModelNodeInfo> _modelInfos = new List<ModelNodeInfo>();

        /// <summary>
        /// Defaults: AliceBlue background and a 300×300 point viewport that is not resized to the
        /// page.
        /// </summary>
        public SceneToPdfInfo()
        {
            BackgroundColor = System.Drawing.Color.AliceBlue;
            ViewportWidth = 300;
            ViewportHeight = 300;
            UseDocumentSizeAsViewport = false;
        }
        internal IEnumerable<ModelNodeInfo> ModelNodeInfos
        {
            get
            {
                return _modelInfos;
            }
        }
        public void AddModelNodeInfo(ModelNodeInfo modelInfo)
        {
            _modelInfos.Add(modelInfo);
        }

        public Scene Scene { get; set; }
        public string PdfFileName { get; set; }
        public System.Drawing.Color BackgroundColor { get; set; }
        public double ViewportWidth { get; set; }
        public double ViewportHeight { get; set; }
        public bool UseDocumentSizeAsViewport { get; set; }

        public Image BannerImage { get; set; }

        public string ExistingPdfFileName { get; set; }
        public int InsertAfterPage { get; set; }

        public string IdtfFileName { get; set; }
    }
}
