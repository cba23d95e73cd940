using System.Drawing;

namespace SolviVia.Drawing.Common
{
    public static class PointFExtensions
    {
        /// <summary>
        /// PointF.Empty stands for "no point" (see MLine.GetJoinPoint).
        /// </summary>
        public static bool IsValid(this PointF me) => !me.IsEmpty;

        public static PointF Convert(this Point me) => new PointF(me.X, me.Y);
    }
}
