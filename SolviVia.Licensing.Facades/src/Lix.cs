/*
 * Exposes static license checks and user-facing denial messages over one license service, which is
 * resolved from the running application's locator on first use of the type. The service's change
 * notifications are re-raised through the static Changed event. Each property queries the service
 * when read, so its value follows the current license.
 */
using Synevan.Licensing;
using SolviVia.Model.Interfaces;
using System;
using System.Windows;
using static Synevan.Licensing.LicenseServiceExtensions;

namespace SolviVia.Licensing.Facades {
    public class Lix {
		public static event EventHandler Changed;

		static Lix() {
			// The `as` cast yields null if the current application does not implement IG3App,
			// which makes the type's initialization fail.
			License = (Application.Current as IG3App).Locator.Resolve<ILicenseService>();
			License.Changed += (s, a) => Changed?.Invoke(s, a);
		}

		public static string DenySaveMessage => $"Save functionality not available for {License.LicenseTitle} licenses.{DenyInformation}";
		public static string DenyAddSolidMessage => $"Only {License.FeatureQuota("SolidMaterialPerStage")} solid materials can be used per stage for your license.{DenyInformation}";

		private const string DenyInformation = "\n\nPlease visit https://licensing.example/get-quote for license information.";

		private static ILicenseService License { get; set; }

		/// <summary>
		/// Saving is allowed unless the license grants the "ReadOnly" feature.
		/// </summary>
		public static bool CanSave => !License.FeatureValid("ReadOnly");

		/// <summary>
		/// The feature name checked is the string "IsEvaluation".
		/// </summary>
		public static bool IsEvaluation => License.FeatureValid(nameof(IsEvaluation));

		public static string EvaluationMessage => "Not for commercial use";

		public static bool HasLicense => License.HasLicense;

		public static string LicenseDescription => License.Description();

		/// <summary>
		/// Checks the same "SolidMaterialPerStage" quota that DenyAddSolidMessage reports.
		/// </summary>
		public static bool CanAddSolid(int newMaterialCount) {
			return !License.FeatureOverTaken("SolidMaterialPerStage", newMaterialCount);
		}

		public static void Release() {
			License.Release(true);
		}
	}
}
