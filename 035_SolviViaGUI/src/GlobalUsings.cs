// SolviVia.Model.Stage is the stage of this program; Synevan.Data (imported for its other types) holds a 2-D Stage too.
global using Stage = SolviVia.Model.Stage;
