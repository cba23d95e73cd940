// As in SolviVia.Drawing: the stage, session state, result range and localizer of this program (Synevan.Data, System and Synevan.Localize hold others of these names).
global using Stage = SolviVia.Model.Stage;
global using AppContext = SolviVia.Drawing.Common.AppContext;
global using ResultRange = SolviVia.Model.Results.G3ResultRange;
global using Localizer = Synevan.Shared.Localizer;
