/*
 * After a solver stage, fills zero plate water pressures in the initial earth-pressure results
 * using flow boundary conditions on edges that touch each point, then refreshes each changed
 * variable's value range. Process calls FixWaterPressures, which uses the Find extension to get
 * the shapes whose simplexes reference a point index, and one of two linear interpolations along Y
 * to compute the pressure.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using Synevan.Data;
using Synevan.Localize;
using Synevan.Shapes;

namespace Synevan.Analysis.G2
{
public class PostStageAnalysis
	{
	private readonly double	_gravity;

	public PostStageAnalysis (double gravity = 9.8)
		{
		_gravity = gravity;
		}

	internal void Process (Stage stage)
		{
		FixWaterPressures (stage);
		}

	private void FixWaterPressures (Stage stage)
		{
		// Only stages whose solver finished OK or was stopped are adjusted.
		if (stage.RunFlag != ERunFlag.eSolverOK && stage.RunFlag != ERunFlag.eSolverStopped)
			return;

		if (!stage.Result.ContainsKey (EResType.eInitial))
			return;

		var result = stage.Result[EResType.eInitial];

		if (result.ResultSets.ContainsKey (Resources.Anl.Out_EarthPressures) == false)
			return;

		var data = result.ResultSets[Resources.Anl.Out_EarthPressures];

		var waterPressures = data.Variables.Values?.Where (i => i.Category == Resources.Anl.Out_PlateWaterPressures).ToArray ();

		if (waterPressures.Length == 0)
			return;

		// Declared outside the variable loop, so once true it stays true for every later variable.
		bool modified = false;

		foreach (var wtp in waterPressures)
			{
			for (int i = 0; i < result.Points.Length; i++)
				{
				// Averaged data is addressed through result.Indexes, otherwise directly by point
				// index.
				int index = data.Averaged ? result.Indexes[i] : i;

				// Only zero entries are filled; nonzero pressures are kept.
				if (wtp.Values[index] != 0)
					continue;

				var point = result.Points[i];

				// Takes the first edge among the shapes touching point i that carries a FlowBC
				// feature.
				Edge edge = result.Find (i)
					.Where (x => x is Edge)
					.Cast<Edge> ()
					.ToList ()
					.Where (e => e.Features.ContainsKey (typeof (FlowBC)))
					.FirstOrDefault ();

				if (edge != null)
					{
					var bc = (FlowBC)edge.Features[typeof (FlowBC)];

					if (bc.Type == EFlowBCType.eFixedHead)
						{
						wtp.Values[index] = InterpolateFixedHead (
							edge.NodBgn.Position.Y, edge.NodEnd.Position.Y,	// edge y values
							bc.BeginFH, bc.EndFH,							// height values
							point.Y);										// plate position

						modified = true;
						}
					else if (bc.Type == EFlowBCType.eFixedPressure)
						{
						wtp.Values[index] = InterpolateFixedPressure (
							bc.BeginFP, bc.EndFP,							// pressure at edges
							edge.NodBgn.Position.Y, edge.NodEnd.Position.Y,  // edge y values
							point.Y);										// plate position
						modified = true;
						}
					}
				}

			if (modified)
				{
				// NaN entries are left out of the minimum and maximum.
				wtp.Range.DataMaximumValue = wtp.Values.Where (x => !double.IsNaN(x)).Max ();
				wtp.Range.DataMinimumValue = wtp.Values.Where (x => !double.IsNaN(x)).Min ();

				wtp.Range.SetRange (wtp.Range.DataMinimumValue, wtp.Range.DataMaximumValue);
				wtp.Range.SetLowerUpper (wtp.Range.DataMinimumValue, wtp.Range.DataMaximumValue);
				}
			}
		}

	/// <summary>
	/// Example: pB 10, pE 30, yB 0, yE 10, y 5 gives slope 2 and pressure 20.
	/// </summary>
	private double InterpolateFixedPressure (double pB, double pE, double yB, double yE, double y)
		{
		// An edge with equal begin and end Y takes the begin pressure.
		double slope = yE == yB ? 0 : (pE - pB) / (yE - yB);
		return pB + slope * (y - yB);
		}

	private double InterpolateFixedHead (double yB, double yE, double hB, double hE, double y)
		{
		double slope = yE == yB ? 0 : (hE - hB) / (yE - yB);
		// Head minus elevation, negated and scaled by gravity: hB = hE = 10, y = 4 with gravity
		// 9.8 gives -58.8.
		return -(hB + slope * (y - yB) - y) * _gravity;
		}
	}

internal static class _Extensions
	{
	/// <summary>
	/// Returns each key at most once; break leaves only the inner loop, and the Contains check
	/// stops duplicates from later rows.
	/// </summary>
	public static IEnumerable<SynevanShape> Find (this ResultBlock me, int pointIndex)
		{
		List<SynevanShape> result = new List<SynevanShape> ();

		foreach (var sr in me.ShapeResults)
			{
			var simplexes = sr.Value.Simplexes;
			int n1 = simplexes.GetUpperBound (0);
			int n2 = simplexes.GetUpperBound (1);

			for (int i = simplexes.GetLowerBound (0); i <= n1; i++)
				for (int j = simplexes.GetLowerBound (1); j <= n2; j++)
					if (simplexes[i, j] == pointIndex && result.Contains (sr.Key) == false)
						{
						result.Add (sr.Key);
						break;
						}
			}

		return result;
		}
	}
}
