using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace WelviRel
{
    /// <summary>
    /// Attributes marking constructors and methods that require a licensed feature.
    /// </summary>
    internal static class Welvirel_10
    {
        public static class Features
        {
            /// <summary>
            /// Require this feature enabled in order to execute an analysis
            /// </summary>
            [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
            public sealed class Analysis : LicensedFeatureAttribute
            {
                /// <summary>
                /// Matches the name passed to the base constructor, so callers can refer to the
                /// feature name without creating the attribute.
                /// </summary>
                public const string Name = "Analysis";

                public Analysis() : base("Analysis")
                {
                }
            }

            /// <summary>
            /// Require this feature enabled in order to produce report
            /// </summary>
            [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
            public sealed class Reporting : LicensedFeatureAttribute
            {
                public const string Name = "Reporting";

                public Reporting() : base("Reporting")
                {
                }
            }

            /// <summary>
            /// Require this feature enabled in order execute associated behavior
            /// </summary>
            [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
            [Obfuscation]
            [SuppressMessage("ReSharper", "UnusedMember.Global")]
            public abstract class LicensedFeatureAttribute : Attribute
            {
                /// <summary>
                /// FeatureName is fixed by each subclass constructor, although the property also
                /// has a public setter.
                /// </summary>
                protected LicensedFeatureAttribute(string featureName)
                {
                    FeatureName = featureName;
                }

                [Obfuscation]
                public string FeatureName { get; set; }
            }
        }

        /// <summary>
        /// Require this feature enabled in order execute associated behavior
        /// </summary>
        [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method)]
        public sealed class LicenseAttribute : Features.LicensedFeatureAttribute
        {
            /// <summary>
            /// Passes string.Empty as the feature name, unlike the named features above.
            /// </summary>
            public LicenseAttribute() : base(string.Empty)
            {
            }
        }
    }
}
