// Names that the Drawing files use unqualified and that more than one imported namespace declares.
global using AppContext = SolviVia.Drawing.Common.AppContext;
global using Stage = SolviVia.Model.Stage;
global using ResultRange = SolviVia.Model.Results.G3ResultRange;
