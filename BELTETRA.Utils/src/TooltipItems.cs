/*
 * Maps types to tooltip providers and finds a provider by assignability rather than exact match,
 * so one registration for a base type or interface also serves its subtypes.
 */
using System;
using System.Collections.Generic;

namespace BELTETRA.Utils
{

    public class TooltipItems
    {
        public void RegisterToolTip(Type type, ITooltipForView tooltip)
        {
            // Dictionary.Add throws ArgumentException if the same type is registered twice.
            _toolips.Add(type, tooltip);
        }

        private Type LookupAssignableType(Type type)
        {
            // The first compatible key in dictionary enumeration order wins, even when a closer
            // registered type exists.
            foreach (var key in _toolips.Keys)
            {
                if (key.IsAssignableFrom(type))
                {
                    return key;
                }
            }

            return null;
        }

        public bool HasTooltip(Type type)
        {
            return LookupAssignableType(type) != null;
        }

        public ITooltipForView GetTooltip(Type type)
        {
            if (HasTooltip(type))
            {
                // The lookup is repeated here after HasTooltip, so the scan runs twice per call.
                return _toolips[LookupAssignableType(type)];
            }
            return null;
        }

        private Dictionary<Type, ITooltipForView> _toolips = new Dictionary<Type, ITooltipForView>();
    }
}
