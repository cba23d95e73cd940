/*
 * Lists sheet-paper formats as implicit integers, from 0 for Aspect_FOSP_A0 through 20 for
 * Aspect_FOSP_UNKNOWN.
 */
namespace VelreNex
{
    public enum OCAspect_FormatOfSheetPaper
    {
        Aspect_FOSP_A0,
        Aspect_FOSP_A1,
        Aspect_FOSP_A2,
        Aspect_FOSP_A3,
        Aspect_FOSP_A4,
        Aspect_FOSP_A5,
        Aspect_FOSP_K_LONG,
        Aspect_FOSP_K_SHORT,
        Aspect_FOSP_J_LONG,
        Aspect_FOSP_J_SHORT,
        Aspect_FOSP_H_LONG,
        Aspect_FOSP_H_SHORT,
        Aspect_FOSP_G_LONG,
        Aspect_FOSP_G_SHORT,
        Aspect_FOSP_F,
        Aspect_FOSP_E,
        Aspect_FOSP_D,
        Aspect_FOSP_C,
        Aspect_FOSP_B,
        Aspect_FOSP_A,
        /// <summary>
        /// Value 20, last in order; inserting any member above it renumbers every member after the
        /// insertion point.
        /// </summary>
        Aspect_FOSP_UNKNOWN,
    }
}
