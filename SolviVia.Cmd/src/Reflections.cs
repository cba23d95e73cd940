/*
 * Extension helpers that read fields by name through reflection and find indexes in sequences.
 * Field lookup walks from the runtime type up through each base type, checking public and
 * non-public instance fields, because fields declared private on a base class are not returned by
 * the derived type's lookup. A missing field throws, while a null object gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SolviVia.Cmd {
    static class Reflections {
        public static object GetField(this object obj, string fieldname) {
            if (obj == null) return null;
            return FieldInfo(obj, fieldname, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(obj);
        }

        public static T GetField<T>(this object obj, string fieldname) {
            var res = GetField(obj, fieldname);

            // A null object or null value gives default(T). Otherwise the value is cast directly,
            // so a mismatched type throws, and a boxed value type unboxes only to its exact type.
            return (res != null) ? (T)res : default(T);
        }

        static FieldInfo FieldInfo(object obj, string fieldname, BindingFlags flags) {
            for (var type = obj.GetType(); type != null; type = type.BaseType) {
                var fld = type.GetField(fieldname, flags);
                if (fld != null) return fld;
            }

            throw new Exception("Field '" + fieldname + "' not found in type hierarchy.");
        }

        public static int IndexOf<T>(this IEnumerable<T> me, Func<T,bool> fnc) {
            // The whole sequence is copied to an array first, even when the match is the first
            // item. The method returns -1 when nothing matches.
            var arr = me.ToArray();
            for(var i =0; i < arr.Length; i++) {
                if (fnc(arr[i])) return i;
            }

            return -1;
        }

        public static int[] AllIndexOf<T>(this List<T> me, T find) {
            int lastIndex = 0;
            List<int> list = new List<int>();
            while (true) {
                // Uses default equality and resumes one past each hit. For example, [1, 2, 1]
                // searched for 1 gives {0, 2}. A start index equal to Count is allowed and simply
                // returns -1, which ends the loop.
                int index = me.IndexOf(find, lastIndex);
                if (index < 0) break;

                if (index >= 0) {
                    list.Add(index);
                    lastIndex = index + 1;
                }
            }

            return list.ToArray();
        }
    }
}
