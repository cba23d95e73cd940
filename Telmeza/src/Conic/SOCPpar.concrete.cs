/*
 * Groups thirteen settings (four integers, eight doubles and one boolean) as plain get/set
 * auto-properties. They have no initial values beyond the type defaults and no validation, so any
 * value can be assigned.
 */
namespace Telmeza.Conic
{
    public class SOCPpar
    {
        public int MaxItr { get; set; }
        public int MaxIdl { get; set; }
        public int FigTol { get; set; }
        public int ErrKod { get; set; }
        public double EpsP { get; set; }
        public double EpsD { get; set; }
        public double EpsG { get; set; }
        public double EpsT { get; set; }
        public double EpsQ { get; set; }
        public double Betta { get; set; }
        public double RedFct { get; set; }
        public double RlxFct { get; set; }
        public bool Scale { get; set; }
    }
}
