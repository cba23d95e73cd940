/*
 * Keeps a two-level registry of conversion delegates keyed by exact input type, then exact output
 * type. Callers register pairs through chained Added calls, then look them up by static generic
 * types or by an object's runtime type.
 */
using System;
using System.Collections.Generic;

namespace SolviVia.RemoteAPI
{
    public class ConversionBuilder
    {
        /// <summary>
        /// Item1 holds the typed Func&lt;TI,TO&gt;. Item2 wraps it as Func&lt;object,TO&gt; so that
        /// callers holding only an object can invoke it.
        /// </summary>
        private Dictionary<Type, Dictionary<Type, Tuple<object, object>>> _store
            = new Dictionary<Type, Dictionary<Type, Tuple<object, object>>>();

        public ConversionBuilder Added<TI, TO>(Func<TI, TO> fnc, Func<TO, TI> fnc1 = null)
        {
            var tin = typeof(TI);
            var tout = typeof(TO);

            if (!_store.ContainsKey(tin))
                _store[tin] = new Dictionary<Type, Tuple<object, object>>();

            // Registering the same input/output pair again replaces the earlier delegate.
            _store[tin][tout] = new Tuple<object, object>(fnc, new Func<object, TO>(i => fnc((TI)i)));

            // Type inference swaps TI and TO for the reverse delegate, and passing null stops the
            // recursion after one step.
            if (fnc1 != null)
                this.Added(fnc1, null);

            return this;
        }

        public TO Convert<TO, TI>(TI @in)
        {
            var tin = typeof(TI);
            var tout = typeof(TO);

            if (!_store.ContainsKey(tin))
                throw new Exception("No conversion method registered");

            var store = _store[tin];
            if (!store.ContainsKey(tout))
                throw new Exception("No conversion method registered");


            // Lookup uses the static TI, so a value passed as a base or interface type finds only
            // a registration made for that exact type.
            return ((dynamic)store[tout].Item1)(@in);
        }

        public bool CanConvert<TO, TI>()
        {
            return CanConvert(typeof(TI), typeof(TO));
        }

        public bool CanConvert(Type ti, Type to)
        {
            if (!_store.ContainsKey(ti)) return false;
            if (!_store[ti].ContainsKey(to)) return false;
            return true;
        }

        internal object Convert(object me, Type to)
        {
            // Lookup uses the exact runtime type, so a registration for a base type does not match
            // a derived instance.
            var ti = me.GetType();

            if (!_store.ContainsKey(ti))
                throw new Exception("No conversion method registered");

            var store = _store[ti];
            if (!store.ContainsKey(to))
                throw new Exception("No conversion method registered");

            return ((dynamic)store[to].Item2)(me);
        }
    }
}
