/*
 * Hands out one topology mapper per stage: the first request for a stage builds a ShapeMapper,
 * maps that stage into it and caches it, and later requests for the same stage return the cached
 * instance.
 */
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Parameters;
using Synevan.Shared;
using SolviVia.Cmd.AnalysisServiceClient;
using SolviVia.Data;
using SolviVia.Model;
using Stage = SolviVia.Model.Stage;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Results;
using System.Collections.Generic;

namespace SolviVia.Cmd
{
    public class AnalysisSession: IAnalysisSession
    {
        Dictionary<Stage, ITopoMapper> _container = new Dictionary<Stage, ITopoMapper>();

        public ITopoMapper GetMapper(Stage stage)
        {
            if (_container.ContainsKey(stage))
                return _container[stage];
            var mapper = new ShapeMapper(true);
            // Mapping runs before caching, so a cached mapper is already mapped to its stage.
            mapper.Map(stage);
            _container[stage] = mapper;
            return mapper;
        }
    }
}
