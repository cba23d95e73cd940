/*
 * Looks up a VtkColor from a stage id, a domain index and a level.
 */
using SolviVia.Model;
using System;

namespace SolviVia.Drawing.Results
{
    public interface IDomainQuery
    {
        VtkColor GetColor(Guid stageId, int domainIndex, int level);
    }
}
