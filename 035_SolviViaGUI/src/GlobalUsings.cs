// The stage and the session state of this program; Synevan.Data holds a 2-D Stage and System an AppContext too.
global using Stage = SolviVia.Model.Stage;
global using AppContext = SolviVia.Drawing.Common.AppContext;
