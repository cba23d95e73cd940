/*
 * Distributed load whose Option is set to ELoadOption.BodyLoad on construction, tagged with the
 * MSH result group.
 */
using Synevan.Data;

namespace Telmeza.G3.Features
{
    using SolviVia.Model.Attributes;
    using SolviVia.Model.Enums;

    [AssociatedG3ResultGroup(EG3ResultGroup.MSH)]
    public class G3FixedDistributedLoad : G3DistributedLoad
    {
        public G3FixedDistributedLoad(Common.G3Domain dom) : base(dom) { Option = ELoadOption.BodyLoad; }
    }
}
