// As in SolviVia.Drawing: the stage, session state and result range of this program (Synevan.Data and System hold others of these names).
global using Stage = SolviVia.Model.Stage;
global using AppContext = SolviVia.Drawing.Common.AppContext;
global using ResultRange = SolviVia.Model.Results.G3ResultRange;
