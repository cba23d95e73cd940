using System;
using System.Collections.Generic;
using System.Linq;

namespace Synevan.Numeric
{
    /// <summary>Axis-aligned bounding box: corners Bot and Top. A reset box is empty (Bot above Top).</summary>
    public class Box
    {
        public double[] Bot;
        public double[] Top;

        public Box(int dim, double[] bot = null, double[] top = null)
        {
            Bot = bot != null ? (double[])bot.Clone() : new double[dim];
            Top = top != null ? (double[])top.Clone() : new double[dim];
            if (bot == null && top == null) Reset();
        }

        public void Reset()
        {
            Bot.Init(double.MaxValue);
            Top.Init(double.MinValue);
        }

        public Box Union(double[] pnt)
        {
            for (int i = 0; i < Bot.Length; i++)
            {
                Bot[i] = Math.Min(Bot[i], pnt[i]);
                Top[i] = Math.Max(Top[i], pnt[i]);
            }
            return this;
        }

        public Box Union(Box box) => Union(box.Bot).Union(box.Top);

        /// <summary>Both corners times f.</summary>
        public Box Scale(double f)
        {
            Bot.Multiply(f, Bot);
            Top.Multiply(f, Top);
            return this;
        }

        /// <summary>Moves every face out by d.</summary>
        public Box Enlarge(double d)
        {
            for (int i = 0; i < Bot.Length; i++)
            {
                Bot[i] -= d;
                Top[i] += d;
            }
            return this;
        }

        public double[] DiagVec => Top.Minus(Bot);

        public double Width => Top[0] - Bot[0];

        public double Height => Top[1] - Bot[1];

        /// <summary>True when the boxes share at least one point.</summary>
        public bool Overlaps(Box box)
        {
            for (int i = 0; i < Bot.Length; i++)
                if (box.Bot[i] > Top[i] || box.Top[i] < Bot[i]) return false;
            return true;
        }

        /// <summary>True when pnt lies inside the box or on its faces.</summary>
        public bool Contains(double[] pnt)
        {
            for (int i = 0; i < Bot.Length; i++)
                if (pnt[i] < Bot[i] || pnt[i] > Top[i]) return false;
            return true;
        }

        public double DiagLength => DiagVec.Norm();

        /// <summary>The 2^dim corners; bit i of the corner number picks Top in direction i.</summary>
        public List<double[]> Vertices => Enumerable.Range(0, 1 << Bot.Length)
            .Select(n => Enumerable.Range(0, Bot.Length).Select(i => (n >> i & 1) == 0 ? Bot[i] : Top[i]).ToArray()).ToList();
    }
}
