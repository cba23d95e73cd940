/*
 * Report modes that OCSTEPControl_Reader casts to int for its load and transfer check printing;
 * the values run from 0 to 8.
 */
namespace VelreNex
{
    public enum OCIFSelect_PrintCount
    {
        IFSelect_ItemsByEntity = 0,
        IFSelect_CountByItem = 1,
        IFSelect_ShortByItem = 2,
        IFSelect_ListByItem = 3,
        IFSelect_EntitiesByItem = 4,
        IFSelect_CountSummary = 5,
        IFSelect_GeneralInfo = 6,
        IFSelect_Mapping = 7,
        IFSelect_ResultCount = 8,
    }
}
