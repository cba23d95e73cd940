/*
 * Checks the RemoteAPI conversions: ConversionBuilder with a registered pair, and the rules of the
 * internal Conversions class, which the Call helper reaches by reflection.
 */
using System;
using System.Reflection;
using Synevan.Data;
using global::SolviVia.RemoteAPI;
using global::SolviVia.RemoteAPI.Contracts;
using Xunit;

namespace SolviVia.Tests.RemoteAPI
{
    public class ConversionTests
    {
        [Fact]
        public void BuilderConvertsBothWaysAndRefusesUnregisteredPairs()
        {
            var builder = new ConversionBuilder().Added((int i) => i.ToString(), (string s) => int.Parse(s));

            // The first type argument is the target and the second the source, so Convert<string,
            // int>(7) gives "7". Added registers the pair in both directions.
            Assert.Equal("7", builder.Convert<string, int>(7));
            Assert.Equal(7, builder.Convert<int, string>("7"));
            Assert.False(builder.CanConvert<double, int>());
            // Assert.Throws needs the exact type Exception, not a subclass, for the unregistered
            // pair.
            Assert.Throws<Exception>(() => builder.Convert<double, int>(7));
        }

        // Conversions is internal: its rules are reached by reflection.
        private static object Call(Type argType, object arg)
        {
            // Picks the public static Convert overload whose single parameter is exactly argType.
            var conversions = typeof(ConversionBuilder).Assembly.GetType("SolviVia.RemoteAPI.Conversions");
            return conversions.GetMethod("Convert", BindingFlags.Public | BindingFlags.Static, null, new[] { argType }, null)
                              .Invoke(null, new[] { arg });
        }

        [Fact]
        public void CustomDisplacementCarriesItsValueAndOtherMembersReadAsFree()
        {
            var custom = (ValueOrEnum<EBCDisplacement>)Call(typeof(Displacement), new Displacement { Type = DisplacementType.Custom, Value = 0.25 });
            Assert.Equal(0.25, custom.CurrentValue);

            var back = (Displacement)Call(typeof(ValueOrEnum<EBCDisplacement>), new ValueOrEnum<EBCDisplacement>(EBCDisplacement.Free));
            Assert.Equal(DisplacementType.Free, back.Type);
        }

        [Fact]
        public void OnlyFailedSuccessAndTerminatedFlagsGiveAStatus()
        {
            // Call returns the result boxed as object, so Assert.Equal compares it with the enum
            // value through Equals.
            Assert.Equal(AnalysisStatus.Error, Call(typeof(global::SolviVia.Model.RunFlag), global::SolviVia.Model.RunFlag.Failed));
            Assert.Equal(AnalysisStatus.None, Call(typeof(global::SolviVia.Model.RunFlag), global::SolviVia.Model.RunFlag.Run));
        }
    }
}
