using System;
using System.Linq;
using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// A load on a shape of the model: fixed, or scaled by the load multiplier of the analysis.
    /// </summary>
    public abstract class Load : SynevanFeature
    {
        protected Load(SynevanShape shape)
            : base(shape)
        {
        }

        /// <summary>
        /// Fixed or Multiplier, after the load's class. Setting it changes nothing on this load:
        /// the window swaps the load for one of the other class, which takes over the values.
        /// </summary>
        public ELoadOption LoadOption
        {
            get { return GetType().Name.StartsWith("Fixed") ? ELoadOption.Fixed : ELoadOption.Multiplier; }
            set { }
        }

        /// <summary>
        /// A load of the given type on the same shape, taking over the values of the members both
        /// types have
        /// </summary>
        public Load CloneAs(Type type)
        {
            var load = (Load)Activator.CreateInstance(type, Shape);
            foreach (var property in GetType().GetProperties().Where(p => p.CanRead))
            {
                var target = type.GetProperty(property.Name);
                if (target != null && target.CanWrite && target.PropertyType == property.PropertyType)
                    target.SetValue(load, property.GetValue(this, null), null);
            }
            return load;
        }
    }

    /// <summary>A load at a node</summary>
    public abstract class ConcentratedLoad : Load
    {
        protected ConcentratedLoad(SynevanShape shape) : base(shape) { }

        /// <summary>The force's components</summary>
        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>A load along an edge</summary>
    public abstract class DistributedLoad : Load
    {
        protected DistributedLoad(SynevanShape shape) : base(shape) { }

        /// <summary>The load's components at the edge's begin node, changing linearly to those at its end</summary>
        public double BeginX { get; set; }

        public double BeginY { get; set; }

        public double EndX { get; set; }

        public double EndY { get; set; }

        /// <summary>The side of the edge the load acts on</summary>
        public EEdgeSide Side { get; set; }
    }

    /// <summary>A load over a face</summary>
    public abstract class BodyLoad : Load
    {
        protected BodyLoad(SynevanShape shape) : base(shape) { }

        /// <summary>The load's components, in BodyUnits</summary>
        public double X { get; set; }

        public double Y { get; set; }

        public ELoadUnits BodyUnits { get; set; }
    }

    public class FixedConcentratedLoad : ConcentratedLoad
    {
        public FixedConcentratedLoad(SynevanShape shape) : base(shape) { }
    }

    public class MultiplierConcentratedLoad : ConcentratedLoad
    {
        public MultiplierConcentratedLoad(SynevanShape shape) : base(shape) { }
    }

    public class FixedDistributedLoad : DistributedLoad
    {
        public FixedDistributedLoad(SynevanShape shape) : base(shape) { }
    }

    public class MultiplierDistributedLoad : DistributedLoad
    {
        public MultiplierDistributedLoad(SynevanShape shape) : base(shape) { }
    }

    public class FixedBodyLoad : BodyLoad
    {
        public FixedBodyLoad(SynevanShape shape) : base(shape) { }
    }

    public class MultiplierBodyLoad : BodyLoad
    {
        public MultiplierBodyLoad(SynevanShape shape) : base(shape) { }
    }
}
