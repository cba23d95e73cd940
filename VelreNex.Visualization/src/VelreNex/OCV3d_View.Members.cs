/*
 * Forwards view operations to native functions keyed by this wrapper's handle. Camera and View
 * return objects: native code fills a temporary 8-byte block, which is wrapped only when its first
 * 8 bytes are nonzero, then released once the new wrapper holds its own copy. Setters pass numbers
 * unchanged, enums as int values and other wrappers as handle pointers. A null wrapper argument
 * therefore throws NullReferenceException before native code runs.
 */
using System;
namespace VelreNex
{
    public partial class OCV3d_View
    {
        /// <summary>
        /// At, Eye, FocalReferencePoint and Up share one shape: the three doubles go by reference
        /// for the native call to write, and C# requires them to be assigned before the call.
        /// </summary>
        public unsafe void At(ref double X, ref double Y, ref double Z)
        {
            Module1.V3d_View__At(GetHandle(), ref X, ref Y, ref Z);
        }

        public unsafe OCGraphic3d_Camera Camera()
        {
            // The temporary block receives the native result; the wrapper built from it keeps no
            // reference to this block, which is why it can be released below.
            Handle_Graphic3d_Camera* result = (Handle_Graphic3d_Camera*) Module1.wpu(8ul);
            Module1.V3d_View__Camera(GetHandle(), result);
            // A zero first word yields null instead of a wrapper around a zero handle.
            OCGraphic3d_Camera ret = *(long*) result != 0 ? new OCGraphic3d_Camera(result) : null;
            // Both calls act on the temporary only after the constructor has copied its 8 bytes;
            // the returned camera holds only that copy.
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        /// <summary>
        /// Takes pixel Xp, Yp and writes two doubles; the overload below takes three doubles and
        /// writes two ints, so int arguments with double refs select this one.
        /// </summary>
        public unsafe void Convert(int Xp, int Yp, ref double Xv, ref double Yv)
        {
            Module1.V3d_View__Convert(GetHandle(), Xp, Yp, ref Xv, ref Yv);
        }

        public unsafe void Convert(double X, double Y, double Z, ref int Xp, ref int Yp)
        {
            Module1.V3d_View__Convert(GetHandle(), X, Y, Z, ref Xp, ref Yp);
        }

        public unsafe void DoMapping()
        {
            Module1.V3d_View__DoMapping(GetHandle());
        }

        public unsafe void Eye(ref double X, ref double Y, ref double Z)
        {
            Module1.V3d_View__Eye(GetHandle(), ref X, ref Y, ref Z);
        }

        public unsafe void FitAll(double Coef, bool update)
        {
            Module1.V3d_View__FitAll(GetHandle(), Coef, update);
        }

        public unsafe void FocalReferencePoint(ref double X, ref double Y, ref double Z)
        {
            Module1.V3d_View__FocalReferencePoint(GetHandle(), ref X, ref Y, ref Z);
        }

        public unsafe void MustBeResized()
        {
            Module1.V3d_View__MustBeResized(GetHandle());
        }

        /// <summary>
        /// Start is passed as given; this class keeps no managed state between calls, so a pan
        /// sequence depends on the native side alone.
        /// </summary>
        public unsafe void Panning(double Dx, double Dy, double aZoomFactor, bool Start)
        {
            Module1.V3d_View__Panning(GetHandle(), Dx, Dy, aZoomFactor, Start);
        }

        /// <summary>
        /// Takes one pixel position and writes six doubles through ref, XP to ZP and VX to VZ.
        /// </summary>
        public unsafe void ProjReferenceAxe(int Xpix, int Ypix, ref double XP, ref double YP, ref double ZP, ref double VX, ref double VY, ref double VZ)
        {
            Module1.V3d_View__ProjReferenceAxe(GetHandle(), Xpix, Ypix, ref XP, ref YP, ref ZP, ref VX, ref VY, ref VZ);
        }

        public unsafe void Redraw()
        {
            Module1.V3d_View__Redraw(GetHandle());
        }

        public unsafe void Rotation(int X, int Y)
        {
            Module1.V3d_View__Rotation(GetHandle(), X, Y);
        }

        public unsafe double Scale()
        {
            return Module1.V3d_View__Scale(GetHandle());
        }

        public unsafe void SetAt(double X, double Y, double Z)
        {
            Module1.V3d_View__SetAt(GetHandle(), X, Y, Z);
        }

        public unsafe void SetBackgroundColor(OCQuantity_Color Color)
        {
            Module1.V3d_View__SetBackgroundColor(GetHandle(), Color.GetHandle());
        }

        public unsafe void SetBackgroundImage(string FileName, OCAspect_FillMethod FillStyle, bool update)
        {
            // The file name reaches native code as the sbyte* produced by StringHelper's
            // conversion; the fill style crosses as its int value.
            StringHelper FileName_ = new StringHelper(FileName);
            Module1.V3d_View__SetBackgroundImage(GetHandle(), (sbyte*) FileName_, (int) FillStyle, update);
        }

        public unsafe void SetBgGradientColors(OCQuantity_Color Color1, OCQuantity_Color Color2, OCAspect_GradientFillMethod FillStyle)
        {
            Module1.V3d_View__SetBgGradientColors(GetHandle(), Color1.GetHandle(), Color2.GetHandle(), (int) FillStyle);
        }

        public unsafe void SetEye(double X, double Y, double Z)
        {
            Module1.V3d_View__SetEye(GetHandle(), X, Y, Z);
        }

        public unsafe void SetGridActivity(bool aFlag)
        {
            Module1.V3d_View__SetGridActivity(GetHandle(), aFlag);
        }

        public unsafe void SetScale(double Coef)
        {
            Module1.V3d_View__SetScale(GetHandle(), Coef);
        }

        public unsafe void SetTransparency(bool AnActivity)
        {
            Module1.V3d_View__SetTransparency(GetHandle(), AnActivity);
        }

        public unsafe void SetUp(double Vx, double Vy, double Vz)
        {
            Module1.V3d_View__SetUp(GetHandle(), Vx, Vy, Vz);
        }

        /// <summary>
        /// Only IdWin's handle is passed, so a derived window such as OCWNT_Window can be given
        /// here.
        /// </summary>
        public unsafe void SetWindow(OCAspect_Window IdWin)
        {
            Module1.V3d_View__SetWindow(GetHandle(), IdWin.GetHandle());
        }

        public unsafe void StartRotation(int X, int Y)
        {
            Module1.V3d_View__StartRotation(GetHandle(), X, Y);
        }

        public unsafe bool ToPixMap(OCImage_AlienPixMap theImage, int theWidth, int theHeight, OCGraphic3d_BufferType theBufferType, bool theToKeepAspect)
        {
            // The image is passed by handle and the buffer type as int; the size and keep-aspect
            // flag go unchanged, and the native bool is returned as is.
            return Module1.V3d_View__ToPixMap(GetHandle(), theImage.GetHandle(), theWidth, theHeight, (int) theBufferType, theToKeepAspect);
        }

        public unsafe void Up(ref double Vx, ref double Vy, ref double Vz)
        {
            Module1.V3d_View__Up(GetHandle(), ref Vx, ref Vy, ref Vz);
        }

        public unsafe void Update()
        {
            Module1.V3d_View__Update(GetHandle());
        }

        public unsafe OCVisual3d_View View()
        {
            Handle_Visual3d_View* result = (Handle_Visual3d_View*) Module1.wpu(8ul);
            Module1.V3d_View__View(GetHandle(), result);
            // Follows the same temporary-block pattern as Camera: a zero handle returns null;
            // otherwise the new wrapper copies the handle before the temporary is released.
            OCVisual3d_View ret = *(long*) result != 0 ? new OCVisual3d_View(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }
    }
}
