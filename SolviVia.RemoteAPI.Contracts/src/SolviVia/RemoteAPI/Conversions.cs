/*
 * Extension methods translate between internal model and geometry-kernel types and the RemoteAPI
 * contract types, in both directions for boxes, displacements, colors and cameras. Stage results
 * are flattened into nested contract collections, going from stage to result groups, then result
 * sets with variables, points, and domains with simplexes. A generic Convert(object, Type) handles
 * the remaining cases: it returns the object for the same type, maps enums by numeric value, and
 * otherwise falls back to the static _builder registry filled once at type initialization.
 */
using VelreNex;
using Synevan.Data;
using Synevan.Numeric;
using SolviVia.Common;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Common;
using SolviVia.Model;
using SolviVia.Model.Enums;
using SolviVia.Model.Results;
using SolviVia.RemoteAPI.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.RemoteAPI
{
    internal static class Conversions
    {
        public static OCgp_Ax2 Convert(this Axis axis)
        {
            return new OCgp_Ax2(axis.Location.Convert(), axis.Direction.Convert());
        }

        public static OCgp_Pnt Convert(this XYZ point)
        {
            return new OCgp_Pnt(point.X, point.Y, point.Z);
        }

        public static OCgp_Dir Convert(this Direction dir)
        {
            return new OCgp_Dir(dir.Xv, dir.Yv, dir.Zv);
        }

        public static OCgp_Vec Convert(this Vector vec)
        {
            return new OCgp_Vec(vec.Xv, vec.Yv, vec.Zv);
        }

        public static XYZ ToPoint(this Point3D me)
        {
            return new XYZ { X = me.X, Y = me.Y, Z = me.Z };
        }

        public static Vector ToVector(this Point3D me)
        {
            return new Vector { Xv = me.X, Yv = me.Y, Zv = me.Z };
        }

        /// <summary>
        /// Component-wise sum that returns a new Point3D and leaves both operands unchanged.
        /// </summary>
        public static Point3D Plus(this Point3D me, Point3D value)
        {
            return new Point3D(me.X + value.X, me.Y + value.Y, me.Z + value.Z);
        }

        public static SolviVia.RemoteAPI.Contracts.Box Convert(this OCBnd_Box me)
        {
            return new SolviVia.RemoteAPI.Contracts.Box { Min = me.CornerMin().Convert().ToPoint(), Max = me.CornerMax().Convert().ToPoint() };
        }

        public static OCBnd_Box Convert(this SolviVia.RemoteAPI.Contracts.Box me)
        {
            // Adding both corners makes the box span exactly Min to Max, whichever way the corners
            // were given.
            OCBnd_Box box = new OCBnd_Box();
            box.Add(me.Min.Convert());
            box.Add(me.Max.Convert());
            return box;
        }

        /// <summary>
        /// Tests whether that lies inside me, letting each face of that stick out by up to tol.
        /// Example: a.Min.X = 0, b.Min.X = -0.000005, tol = 1e-5 gives -0.000005 + 0.00001 =
        /// 0.000005, which is not below 0, so it passes.
        /// </summary>
        public static bool Enclose(this OCBnd_Box me, OCBnd_Box that, double tol = 1e-5)
        {
            var a = me.Convert();
            var b = that.Convert();

            if (b.Min.X + tol < a.Min.X) return false;
            if (b.Min.Y + tol < a.Min.Y) return false;
            if (b.Min.Z + tol < a.Min.Z) return false;

            if (b.Max.X - tol > a.Max.X) return false;
            if (b.Max.Y - tol > a.Max.Y) return false;
            if (b.Max.Z - tol > a.Max.Z) return false;

            return true;
        }

        /// <summary>
        /// Fixed and Free map to the enum form, and Custom carries its numeric Value. Any other
        /// DisplacementType throws NotSupportedException.
        /// </summary>
        public static ValueOrEnum<EBCDisplacement> Convert(this SolviVia.RemoteAPI.Contracts.Displacement me)
        {
            switch (me.Type)
            {
                case DisplacementType.Fixed:
                    return new ValueOrEnum<EBCDisplacement>(EBCDisplacement.Fixed);

                case DisplacementType.Free:
                    return new ValueOrEnum<EBCDisplacement>(EBCDisplacement.Free);

                case DisplacementType.Custom:
                    return new ValueOrEnum<EBCDisplacement>(me.Value);

                default:
                    throw new NotSupportedException();
            }
        }

        public static SolviVia.RemoteAPI.Contracts.StageAnalysisResult ConvertResult(this SolviVia.Model.Stage me)
        {
            var results = me.Results;
            // A stage without results yields null instead of an empty result object.
            if (results == null)
                return null;

            return new SolviVia.RemoteAPI.Contracts.StageAnalysisResult
            {
                CriticalValue = new SolviVia.RemoteAPI.Contracts.CriticalValueCollection { Items = results.CriticalResults.Convert() },
                ResultGroups = results.Convert(),
                AnalysisStatus = me.RunFlag.Convert(),
                Stage = new SolviVia.RemoteAPI.Contracts.Stage { Id = me.GUID, Name = me.Name },
                ExtraResultContent = me.Results?.ExtraResultContent
            };
        }

        public static SolviVia.RemoteAPI.Contracts.AnalysisStatus Convert(this EAnalysisStatus me)
        {
            if (me == EAnalysisStatus.Success)
                return SolviVia.RemoteAPI.Contracts.AnalysisStatus.Success;

            if (me == EAnalysisStatus.Error)
                return SolviVia.RemoteAPI.Contracts.AnalysisStatus.Error;

            if (me == EAnalysisStatus.Terminated)
                return SolviVia.RemoteAPI.Contracts.AnalysisStatus.Terminated;

            // Any value other than Success, Error or Terminated maps to None.
            return SolviVia.RemoteAPI.Contracts.AnalysisStatus.None;
        }

        public static SolviVia.RemoteAPI.Contracts.ResultGroupCollection Convert(this G3StageResults me)
        {
            return new SolviVia.RemoteAPI.Contracts.ResultGroupCollection
            {
                Items = me.Select(i => new SolviVia.RemoteAPI.Contracts.ResultGroup
                {
                    Name = i.Key.ToString(),
                    ResultSets = new SolviVia.RemoteAPI.Contracts.ResultSetCollection { Items = i.Value.ResultSets.Convert() },
                    Points = new SolviVia.RemoteAPI.Contracts.PointCollection { Items = i.Value.Points.Convert() },
                    Domains = new SolviVia.RemoteAPI.Contracts.DomainCollection { Items = i.Value.Domains.Convert() }
                }).ToArray()
            };
        }

        /// <summary>
        /// Fills a preallocated array in list order, so domain indexes match the source list.
        /// </summary>
        public static SolviVia.RemoteAPI.Contracts.Domain[] Convert(this List<TreeDomain> me)
        {
            var result = new SolviVia.RemoteAPI.Contracts.Domain[me.Count];
            for (int i = 0; i < me.Count; i++)
                result[i] = new SolviVia.RemoteAPI.Contracts.Domain { Simplexes = new SolviVia.RemoteAPI.Contracts.SimplexCollection { Items = me[i].Smp.Select(j => j.Convert()).ToArray() } };

            return result;
        }

        public static SolviVia.RemoteAPI.Contracts.Simplex Convert(this TreeSimplex me)
        {
            return new SolviVia.RemoteAPI.Contracts.Simplex { Nodes = me.Nod };
        }

        public static SolviVia.RemoteAPI.Contracts.XYZ[] Convert(this double[][] values)
        {
            SolviVia.RemoteAPI.Contracts.XYZ[] res = new SolviVia.RemoteAPI.Contracts.XYZ[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                var pointValues = values[i];
                // Each inner array needs at least three entries, with extra entries ignored. A
                // shorter array throws IndexOutOfRangeException.
                res[i] = new SolviVia.RemoteAPI.Contracts.XYZ { X = pointValues[0], Y = pointValues[1], Z = pointValues[2] };
            }
            return res;
        }

        public static SolviVia.RemoteAPI.Contracts.ResultSet[] Convert(this Dictionary<string, G3ResultSet> me)
        {
            return me.Select(i => new SolviVia.RemoteAPI.Contracts.ResultSet { Name = i.Value.Name, Variables = new SolviVia.RemoteAPI.Contracts.ResultVariableCollection { Items = i.Value.Variables.Convert() } })
                     .ToArray();
        }

        public static SolviVia.RemoteAPI.Contracts.ResultVariable[] Convert(this Dictionary<int, G3ResultVariable> me)
        {
            return me.Select(i => new SolviVia.RemoteAPI.Contracts.ResultVariable
            {
                Name = i.Value.Name?.Trim(' ', ':'),
                Category = i.Value.Category,
                Type = i.Value.Type.ToString(),
                Units = i.Value.Units?.Trim(' ', ':'),
                Values = i.Value.Values
            }).ToArray();
        }

        public static SolviVia.RemoteAPI.Contracts.CriticalValue[] Convert(this Dictionary<string, SolviVia.Model.Results.CriticalValue> me)
        {
            return me.Select(i => new SolviVia.RemoteAPI.Contracts.CriticalValue
            {
                Name = i.Key?.Trim(' ', ':'),
                Units = i.Value.Units?.Trim(' ', ':'),
                Value = i.Value.Value
            }).ToArray();
        }

        public static SolviVia.RemoteAPI.Contracts.AnalysisExecution Clone(this SolviVia.RemoteAPI.Contracts.AnalysisExecution me)
        {
            return new SolviVia.RemoteAPI.Contracts.AnalysisExecution
            {
                UpdateDate = me.UpdateDate,
                Logs = new SolviVia.RemoteAPI.Contracts.StringCollection { Items = me.Logs.Items.ToArray() },
                Errors = new SolviVia.RemoteAPI.Contracts.StringCollection { Items = me.Errors.Items.ToArray() }
            };
        }

        public static SolviVia.RemoteAPI.Contracts.AnalysisStatus Convert(this RunFlag me)
        {
            // RunFlag.Failed maps to Error, and any flag not listed here maps to None.
            if (me == RunFlag.Failed)
                return SolviVia.RemoteAPI.Contracts.AnalysisStatus.Error;

            if (me == RunFlag.Success)
                return SolviVia.RemoteAPI.Contracts.AnalysisStatus.Success;

            if (me == RunFlag.Terminated)
                return SolviVia.RemoteAPI.Contracts.AnalysisStatus.Terminated;

            return SolviVia.RemoteAPI.Contracts.AnalysisStatus.None;
        }

        public static SolviVia.RemoteAPI.Contracts.Displacement Convert(this ValueOrEnum<EBCDisplacement> me)
        {
            var type = SolviVia.RemoteAPI.Contracts.DisplacementType.Custom;
            var value = 0.0;

            // Fixed and Free results keep Value at 0.0. Any enum value other than Fixed becomes
            // Free.
            if (!me.IsValue)
            {
                type = (EBCDisplacement)me.CurrentValue == EBCDisplacement.Fixed ? SolviVia.RemoteAPI.Contracts.DisplacementType.Fixed : SolviVia.RemoteAPI.Contracts.DisplacementType.Free;
            }
            else
            {
                value = (double)me.CurrentValue;
            }

            return new SolviVia.RemoteAPI.Contracts.Displacement { Type = type, Value = value };
        }

        public static EYesNo Convert(this bool me)
        {
            return me ? EYesNo.Yes : EYesNo.No;
        }

        public static bool Convert(this EYesNo me)
        {
            // Any EYesNo other than Yes gives false.
            return me == EYesNo.Yes;
        }

        public static TO Convert<TO>(this object me)
        {
            // Routes through Convert(object, Type). The dynamic cast lets the boxed result be
            // returned as TO.
            return (dynamic)me.Convert(typeof(TO));
        }

        /// <summary>
        /// MaterialParameter is registered in one direction only, while Color and ARGB are
        /// registered both ways. Each i.Convert() here binds to the type-specific overload below,
        /// not to the object overloads.
        /// </summary>
        static ConversionBuilder _builder = new ConversionBuilder()
                                    .Added((Synevan.Data.MaterialParameter i) => i.Convert(),
                                            null)
                                    .Added((SolviVia.RemoteAPI.Contracts.Color i) => i.Convert(),
                                            (ARGB i) => i.Convert());

        public static SolviVia.RemoteAPI.Contracts.Material Convert(this Synevan.Data.Material me)
        {
            return new SolviVia.RemoteAPI.Contracts.Material
            {
                Id = me.ID,
                Name = me.Name,
                Category = me.Category.Convert<SolviVia.RemoteAPI.Contracts.MaterialCategory>(),
                Type = me.MaterialTypeName?.Name,
                Color = me.MaterialColor.Convert()
            };
        }

        public static SolviVia.RemoteAPI.Contracts.Color Convert(this ARGB me)
        {
            return new SolviVia.RemoteAPI.Contracts.Color { A = me.A, R = me.R, G = me.G, B = me.B };
        }

        public static ARGB Convert(this SolviVia.RemoteAPI.Contracts.Color me)
        {
            // Each channel is cast to byte. In C#'s default unchecked context, values outside
            // 0–255 keep only their low eight bits.
            return new ARGB((byte)me.A, (byte)me.R, (byte)me.G, (byte)me.B);
        }

        public static object Convert(this object me, Type tout)
        {
            // Checks run in order: null returns null, and an identical type returns the same
            // instance. Enums then map by their int value, registered builder pairs are tried
            // next, and anything else throws NotSupportedException.
            if (me == null) return null;

            var tin = me.GetType();
            if (tin == tout) return me;

            if (tin.IsEnum && tout.IsEnum)
                return Enum.ToObject(tout, (int)(dynamic)me);

            if (_builder.CanConvert(tin, tout))
                return _builder.Convert(me, tout);

            throw new NotSupportedException();
        }

        // material conversion contract

        public static SolviVia.RemoteAPI.Contracts.MaterialParameter Convert(this Synevan.Data.MaterialParameter me)
        {
            // Only the entry with no dependency is read, and other dependency entries are not
            // carried over.
            var data = me.Data[EMaterialParameterDependency.None];
            var result = new SolviVia.RemoteAPI.Contracts.MaterialParameter { Type = data.Type.Convert() };

            // Only the field that matches the mapped type is set, leaving the other two unset.
            switch (result.Type)
            {
                case SolviVia.RemoteAPI.Contracts.MaterialParameterType.Value:
                    result.Value = data.Value;
                    break;
                case SolviVia.RemoteAPI.Contracts.MaterialParameterType.Gradient:
                    // The gradient carries data.Value as its reference value next to the slope and
                    // reference point.
                    result.Gradient = data.Gradient.Convert(data.Value);
                    break;
                case SolviVia.RemoteAPI.Contracts.MaterialParameterType.Profile:
                    result.Profile = data.Profile.Convert();
                    break;
            }

            return result;
        }

        public static SolviVia.RemoteAPI.Contracts.MaterialProfile Convert(this MaterialParameterProfile me)
        {
            return new SolviVia.RemoteAPI.Contracts.MaterialProfile
            {
                Z = me.Points.Select(i => i.First()).ToArray(),
                Values = me.Values
            };
        }

        public static SolviVia.RemoteAPI.Contracts.MaterialGradient Convert(this Gradient me, double value)
        {
            return new SolviVia.RemoteAPI.Contracts.MaterialGradient
            {
                Grad = me.Grad,
                Point = me.Ref,
                Value = value
            };
        }

        public static SolviVia.RemoteAPI.Contracts.MaterialParameterType Convert(this EMaterialParameterType me)
        {
            switch (me)
            {
                case EMaterialParameterType.Value: return SolviVia.RemoteAPI.Contracts.MaterialParameterType.Value;
                // Function maps to Gradient and DelaunayCoor maps to Profile. Any other type
                // throws NotSupportedException.
                case EMaterialParameterType.Function: return SolviVia.RemoteAPI.Contracts.MaterialParameterType.Gradient;
                case EMaterialParameterType.DelaunayCoor: return SolviVia.RemoteAPI.Contracts.MaterialParameterType.Profile;
                default: throw new NotSupportedException();
            }
        }

        public static ECoordinateSystem Convert(this CoordinateOption me)
        {
            switch (me)
            {
                // Global maps to Cartesian. Any option other than Global or Local throws
                // NotSupportedException.
                case CoordinateOption.Global: return ECoordinateSystem.Cartesian;
                case CoordinateOption.Local: return ECoordinateSystem.Local;
                default: throw new NotSupportedException();
            }
        }

        /// <summary>
        /// ParallelScale is left at its default here because this camera's scale is not read.
        /// </summary>
        internal static SolviVia.RemoteAPI.Contracts.Camera Convert(this SolviVia.Drawing.Common.Camera cam)
        {
            return new SolviVia.RemoteAPI.Contracts.Camera
            {
                Location = cam.Location.ToPoint(),
                LookAt = cam.LookAt.ToPoint(),
                Up = cam.Up.ToVector()
            };
        }

        internal static SolviVia.RemoteAPI.Contracts.Camera Convert(this Kitware.VTK.vtkCamera cam)
        {
            // The view-up, position and focal point are read from the camera, each turned into a
            // Point3D and then into contract coordinates below.
            var up = cam.GetViewUp().ToPoint();
            var pos = cam.GetPosition().ToPoint();
            var lookAt = cam.GetFocalPoint().ToPoint();

            return new SolviVia.RemoteAPI.Contracts.Camera
            {
                Location = pos.ToPoint(),
                LookAt = lookAt.ToPoint(),
                Up = up.ToVector(),
                ParallelScale = cam.GetParallelScale()
            };
        }

        public static Point3D ToPoint(this SolviVia.RemoteAPI.Contracts.XYZ me)
        {
            return new Point3D(me.X, me.Y, me.Z);
        }

        public static Point3D ToPoint(this SolviVia.RemoteAPI.Contracts.Vector me)
        {
            return new Point3D(me.Xv, me.Yv, me.Zv);
        }

        /// <summary>
        /// Up goes through ToPoint because the drawing camera stores it as a Point3D, and
        /// ParallelScale becomes Scale.
        /// </summary>
        internal static SolviVia.Drawing.Common.Camera Convert(this SolviVia.RemoteAPI.Contracts.Camera me)
        {
            return new SolviVia.Drawing.Common.Camera
            {
                Location = me.Location.ToPoint(),
                LookAt = me.LookAt.ToPoint(),
                Up = me.Up.ToPoint(),
                Scale = me.ParallelScale
            };
        }
    }
}
