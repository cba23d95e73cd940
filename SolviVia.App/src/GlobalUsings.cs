// Names that the App files use unqualified and that more than one imported namespace declares.
global using AppContext = SolviVia.Drawing.Common.AppContext;
