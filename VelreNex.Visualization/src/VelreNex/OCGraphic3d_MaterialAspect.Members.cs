/*
 * Builds a material, default or named, and sets its color, specular value and disabled reflection
 * types. Both constructors request a block of sizeof(Graphic3d_MaterialAspect), run the native
 * constructor in it and mark the wrapper as owner, so __OCCleanUp__ releases it via Module1.wpv on
 * Dispose or finalization.
 */
using System;
namespace VelreNex
{
    public partial class OCGraphic3d_MaterialAspect
    {
        public unsafe OCGraphic3d_MaterialAspect()
        {
            Graphic3d_MaterialAspect* obj = (Graphic3d_MaterialAspect*) Module1.wpu((ulong) sizeof(Graphic3d_MaterialAspect));
            Module1.Graphic3d_MaterialAspect__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCGraphic3d_MaterialAspect(OCGraphic3d_NameOfMaterial AName)
        {
            Graphic3d_MaterialAspect* obj = (Graphic3d_MaterialAspect*) Module1.wpu((ulong) sizeof(Graphic3d_MaterialAspect));
            Module1.Graphic3d_MaterialAspect__ctor(obj, (int) AName);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void SetColor(OCQuantity_Color AColor)
        {
            Module1.Graphic3d_MaterialAspect__SetColor(GetHandle(), AColor.GetHandle());
        }

        public unsafe void SetReflectionModeOff(OCGraphic3d_TypeOfReflection AType)
        {
            // Aliases share values, so Specular and Graphic3d_TOR_SPECULAR both send 2.
            Module1.Graphic3d_MaterialAspect__SetReflectionModeOff(GetHandle(), (int) AType);
        }

        public unsafe void SetSpecular(double AValue)
        {
            Module1.Graphic3d_MaterialAspect__SetSpecular(GetHandle(), AValue);
        }
    }
}
