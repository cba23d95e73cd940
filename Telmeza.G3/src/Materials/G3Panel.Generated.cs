/*
 * Defines a panel material for the G3 finite element analysis, built by copying the fields of a
 * Synevan material and then read through GetValue. GetValue returns settings such as
 * ContinuumModel unchanged, evaluates numeric entries at a point, and can apply the factors from
 * Telmeza.Extensions.Tables.SclFct. The ContinuumModel setting steers most steps. ParametersValid
 * picks the parameters to check, InitNodeParameters caches the plastic moment mp per node,
 * GetYieldPara turns it into a Yield entry, and Transform, Update and Yield branch on that entry's
 * keys. GetYieldPara reads nodPar["mp"], which only InitNodeParameters writes here, so that call
 * must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synevan.Localize;
using Synevan.Data;
using Synevan.Shared;
using Synevan.Numeric;
using Synevan.Parameters;
using Telmeza.Conic;
using Telmeza.Fem;
using Telmeza.Transform;
using System.Reflection;
using SolviVia.Model.Enums;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using Telmeza.G3.Common;
using Sp.Agent.Core;
using Sp.Agent.Core.Execution;

namespace Telmeza.G3.Materials	
{		
	internal class G3Panel:Telmeza.G3.Common.G3Material
	{
		public G3Panel (Synevan.Data.Material material)
		{
			// Reflection returns the public and non-public instance fields that Material reports,
			// and each value is copied onto this object, so reference-typed fields end up shared
			// with the source material.
			FieldInfo[] fields = typeof(Synevan.Data.Material).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			
			foreach(FieldInfo field in fields) field.SetValue(this, field.GetValue(material));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void InitParameters (Synevan.Parameters.SynevanParameters info, System.Collections.Generic.Dictionary<string,double> SclFct, int run)
		{
			// The arguments are packed in declared order and handed, with this instance and two
			// identifier strings, to PermutedExecutionServices2.ExecuteMethod; NoInlining keeps
			// this method as its own call frame.
			object[] args = {info, SclFct, run};
			
			PermutedExecutionServices2.ExecuteMethod (this, "63ba59948a5a4a589043e8a85fecddda", "93495471A5CA45C182D86D70E16B995C", args);
			return;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void ScaleParameters (System.Collections.Generic.Dictionary<string,double> OldSclFct, System.Collections.Generic.Dictionary<string,double> NewSclFct)
		{
			object[] args = {OldSclFct, NewSclFct};
			
			PermutedExecutionServices2.ExecuteMethod (this, "17e4c2ecf51b451ca41d1ee969887745", "93495471A5CA45C182D86D70E16B995C", args);
			return;
		}

		public override void InitNodeParameters (System.Collections.Generic.Dictionary<string,object> nodPar, Synevan.Parameters.SynevanParameters Info, System.Collections.Generic.Dictionary<object,double> Par, System.Collections.Generic.List<string> categories, bool scaled = true)
		{
			// nodPar must already hold the node's coordinates under "X" as a double array, because
			// the cast fails otherwise.
			double[] point = (double[])nodPar["X"];
			
			foreach(string category in categories)
			{
				switch(category)
				{
					// Only the "Strength" category writes anything; other category names are
					// skipped silently.
					case "Strength":
					
						// ContinuumModel is in GetValue's pass-through list, so the null point is
						// never used and the raw enum comes back.
						SolviVia.Model.Enums.EG3ContinuumModel cm = (SolviVia.Model.Enums.EG3ContinuumModel)GetValue("ContinuumModel",null,true);
						
						switch(cm)
						{
							case SolviVia.Model.Enums.EG3ContinuumModel.ElastoPlastic:
							
							case SolviVia.Model.Enums.EG3ContinuumModel.RigidPlastic:
								
								double Ap = (double)GetValue("CrossArea",point,scaled);
							
								switch("Mises")
								{
									case "Mises":								
								
										// The plastic moment is evaluated at the node's
										// coordinates and cached in nodPar, where GetYieldPara
										// later reads it. Elastic and Rigid models store no mp.
										nodPar["mp"] = (double)GetValue("mp",point,scaled);
										
										break;
								}
						
								break;
						}
				
						break;
				}
			}
		}		

		public override object GetValue (string parName, double[] point = null, bool scaled = true)
		{
			// A missing key leaves x null, so the method returns null rather than throwing;
			// callers that cast the result to double must ensure the key exists.
			object x; Par.TryGetValue(parName, out x);
			
			if(x != null)
			{
				// These entries hold settings rather than physical quantities, so they are
				// returned as stored, with no point evaluation and no scaling.
				switch(parName)
				{
					case "WeightType":
					case "Permeable":
					case "ParSet":
                    case "ReducibleStrength":
                    case "MembraneYield":
                    case "ReoYield":
                    case "ContinuumModel":

                        return Par[parName];					
				}
				
				// The factor is the reciprocal of the matching SclFct entry. For example, a Length
				// factor of 10 gives 0.1 for CrossArea and 0.001 for MomentInertia. Names not
				// listed keep a factor of 1.
				double scl = 1.0;
				
				switch(parName)
				{
					case "Weight":
					
						scl = 1.0/Telmeza.Extensions.Tables.SclFct["Weight"];
						
						break;
						
					case "E":
                    case "fc":
                    case "ft":
                    case "fYc":
                    case "fYt":                        
                    case "fY":
						
						scl = 1.0/Telmeza.Extensions.Tables.SclFct["Stress"];
						
						break;
                        
                    case "mp":
						
						scl = 1.0 / Telmeza.Extensions.Tables.SclFct["Moment"];
						
						break;						
				
                    case "CrossArea":
						
						scl = 1.0/Telmeza.Extensions.Tables.SclFct["Length"];
						
						break;
						
					case "MomentInertia":
						
						scl = 1.0/Telmeza.Extensions.Tables.SclFct["Length"]/Telmeza.Extensions.Tables.SclFct["Length"]/Telmeza.Extensions.Tables.SclFct["Length"];
						
						break;
				}
				
				double val = double.NaN;

                // A MaterialParameter is evaluated at the given point, while a plain double is
                // used as is. Any other stored type leaves val as NaN and ends in the range
                // exception below.
                if (x is Synevan.Data.MaterialParameter)
                {
                    val = (Par[parName] as Synevan.Data.MaterialParameter).GetValue(point);
                }
                else if(x is double)
                {
                    val = (double)Par[parName];
                }
				
				if(double.IsNaN(val)) throw new Exception("Material: " + Name + ", Parameter: " + parName + " - point (" + string.Join(", ",point) + ") is outside the allowable parameter range");
					
				// When scaled is true the value is returned unchanged; otherwise it is multiplied
				// by the factor chosen above.
				return scaled ? val : val*scl;				
			}

			return null;
		}
		
		public override bool ParametersValid (string stageName, string parName, string categoryName, System.Collections.Generic.IEnumerable<Telmeza.G3.Common.G3Domain> domains, Synevan.Data.IAnalysisProgress progress)
		{
			bool valid = true;
            
			// ElastoPlastic sets both flags below, so it needs the elastic and the strength
			// parameters. RigidPlastic needs only the strength ones. Rigid needs neither and is
			// checked only for Weight and CrossArea.
			SolviVia.Model.Enums.EG3ContinuumModel cm = (SolviVia.Model.Enums.EG3ContinuumModel)Par["ContinuumModel"];
			
			bool cont = cm == SolviVia.Model.Enums.EG3ContinuumModel.Elastic || cm == SolviVia.Model.Enums.EG3ContinuumModel.ElastoPlastic;

            bool struc = cm == SolviVia.Model.Enums.EG3ContinuumModel.RigidPlastic || cm == SolviVia.Model.Enums.EG3ContinuumModel.ElastoPlastic;
            	
            bool weight = true;			
			
			// Every vertex of each domain's bounding box is checked, so spatially varying
			// parameters are tested at the box corners.
			foreach (Telmeza.G3.Common.G3Domain domain in domains)
			{
				var verts = domain.Box.Vertices;
				
				double[] zero = verts.First();

				foreach(double[] point in verts)
				{
					// Array Equals compares references, so only the vertex that is the same array
					// as the first one counts as the first point.
					bool firstPoint = point.Equals(zero);
					
					string MaterialTypeName = this.MaterialTypeName.Name;
														
					
					if(struc)
					{
                        SolviVia.Model.Enums.EG3MembraneYield yld = (SolviVia.Model.Enums.EG3MembraneYield)Par["MembraneYield"];

                        // The &= keeps running every check after a failure, so each invalid
                        // parameter at each vertex gets its own report through progress.
                        valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["mp"],"mp",Name,stageName,"Material",point,firstPoint,progress);

                        // The membrane yield choice adds the parameters that option needs: k, fc
                        // and ft for Wood-Armer, plus alpha for the bar-wise form.
                        if (yld == SolviVia.Model.Enums.EG3MembraneYield.RCw_Wood_Armer)
                        {                            
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["k"],"k",Name,stageName,"Material",point,firstPoint,progress);
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["fc"], "fc",Name, stageName, "Material", point, firstPoint, progress);
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["ft"], "ft",Name, stageName, "Material", point, firstPoint, progress);
                        }
                        else if (yld == SolviVia.Model.Enums.EG3MembraneYield.RCw_Bar_Wise)
                        {
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["k"],"k",Name,stageName,"Material",point,firstPoint,progress);
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["alpha"],"alpha",Name,stageName,"Material",point,firstPoint,progress);
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["fc"],"fc",Name,stageName,"Material",point,firstPoint,progress);
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["ft"],"ft",Name,stageName,"Material",point,firstPoint,progress);					
                        }
                        // The reinforcement yield choice adds fYc and fYt for Mises, or Sigma0 for
                        // Rankine.
                        SolviVia.Model.Enums.EG3ReoYield ryld = (SolviVia.Model.Enums.EG3ReoYield)Par["ReoYield"];

                        if (ryld == SolviVia.Model.Enums.EG3ReoYield.Mises)
                        {
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["fYc"],"fYc",Name,stageName,"Material",point,firstPoint,progress);
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["fYt"],"fYt",Name,stageName,"Material",point,firstPoint,progress);					
                        }
                        else if (ryld == SolviVia.Model.Enums.EG3ReoYield.Rankine)
                        {
                            valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["Sigma0"],"Sigma0",Name,stageName,"Material",point,firstPoint,progress);
                        }
					}

					if(cont)
					{
						valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["E"],"E",Name,stageName,"Material",point,firstPoint,progress);
						valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["Nu"],"Nu",Name,stageName,"Material",point,firstPoint,progress);
						valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["MomentInertia"],"MomentInertia",Name,stageName,"Material",point,firstPoint,progress);
					}

					if(weight)
					{
						valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["Weight"],"Weight",Name,stageName,"Material",point,firstPoint,progress);
					}
					
					valid &= Telmeza.G3.Common.G3Extensions.ParameterValid(Par["CrossArea"],"CrossArea",Name,stageName,"Material",point,firstPoint,progress);				
				}
			}

			return valid;
		}

		public override bool Associated
        {
            get
            {
                return true;
            }
        }

        public override EDrainage Drainage
        {
            get
            {
                return EDrainage.Undrained;
            }
        }

        public override bool LinearPlastic
        {
            get
            {
                return true;
            }
        }

        public override bool LinearElastic
        {
            get
            {
                return true;
            }
        }

        public override bool ConstantDilation
        {
            get
            {
                return true;
            }
        }

        public override bool SingleYield
        {
            get
            {
                return true;
            }
        }

        public override bool Hardens
        {
            get
            {
                return false;
            }
        }
        
        
        public override bool HasWeight
        { 
            get 
            {
                // Weight counts only when its Fixed data has a maximum above 1e-16, so an all-zero
                // weight table reports no weight.
                if (Par.ContainsKey("Weight") && (Par["Weight"] as Synevan.Data.MaterialParameter).Data[Synevan.Data.EMaterialParameterDependency.Fixed].MaxValue() > 1e-16) return true;

                return false;
            }
        }
		
		public override double GetWeight (double[] pntCrd, double gravity = 9.8, double S = 0.0)
		{
			double Ap = (double)GetValue("CrossArea",pntCrd);
			double wgt = (double)GetValue("Weight",pntCrd);
		
			// Weight is divided by cross area and multiplied by gravity. For example, gravity 9.8,
			// Weight 2 and CrossArea 0.5 give 39.2. Both values are read scaled.
			return gravity*wgt/Ap;
		}

        public override double[,] FormC(int dim, Telmeza.G3.Common.G3FENode nod, Telmeza.G3.Common.G3FElement elt, System.Collections.Generic.Dictionary<object, double> Par, System.Collections.Generic.Dictionary<string, double[]> Var, double[] pntCrd, System.Collections.Generic.Dictionary<string, double[]> nodDmp, double[,] C, bool invert = false)
        {
            					
			int str = (nod == null) ? 0 : nod.Str;			

            // These defaults stand for Rigid and RigidPlastic, which never read material
            // stiffness. With E = 1e12 the diagonal comes out as 1e-12, which is close to rigid.
            double E = 1e12, MoI = 1.0, nu = 0.0;
			
			EG3ContinuumModel cm = (EG3ContinuumModel)GetValue("ContinuumModel");
			
			// dim2 is the number of second-type degrees of freedom of the element's factory, so C
			// must be at least dim2 by dim2.
			Dictionary<EFEDof,int> fe1dof = elt.Factory.Dof[EFEDofType.Second];
						
			int dim2 = fe1dof.Count;
			
			double edia = 1.0e-16; 
			
			double edxy = 1.0e-16;
			
			double esxy = 1.0e-16;
			
			switch(cm)
			{
				case EG3ContinuumModel.ElastoPlastic:
				
				case EG3ContinuumModel.Elastic:
				
					E = (double)GetValue("E",pntCrd);
					
					MoI = (double)GetValue("MomentInertia",pntCrd);
					
					nu = (double)GetValue("Nu",pntCrd);
					
					break;
			}
			
			// If E is below 1e-32, C is left untouched and only the 1e-16 defaults feed the "|C|"
			// running maximum.
			if(E >= 1e-32)
			{
				// Example: E = 200, MomentInertia = 0.5 and Nu = 0.25 give a diagonal of 0.01, an
				// off-diagonal of -0.0025 and a shear term of 0.025.
				edia = (1.0/E)/MoI;
				
				edxy = -nu*edia;
				
				esxy = 2.0*(1.0+nu)*edia;
				
				// The first dim rows form a symmetric normal block with coupling terms of -nu
				// times the diagonal.
				for(int i = 0; i < dim; i++) {
				
					C[i,i] = edia;
					
					for(int j = i+1; j < dim; j++)
					{
						C[i,j] = edxy;
						
						C[j,i] = edxy;
					}
				}
								
				// The remaining entries up to dim2 are shear terms and get diagonal values only.
				for(int i = dim; i < dim2; i++) {
					
					C[i,i] = esxy;
				}
			}
			
			// Par here is the method's parameter, not the material's own table. Its "|C|" entry
			// must already exist, since it is read before being raised to the largest compliance
			// term.
			Par["|C|"] = System.Math.Max(Par["|C|"],System.Math.Max(edia,esxy));

			return C;
        }


		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void SetTransformMatrices()
		{
			object[] args = {};
			
			PermutedExecutionServices2.ExecuteMethod (this, "221b1431b52c495ea726cd4ea47cc596", "93495471A5CA45C182D86D70E16B995C", args);
			return;
		}

		public override Dictionary<string,Telmeza.Fem.Yield> GetYieldPara(Telmeza.Fem.FENode nod, Synevan.Data.IAnalysisProgress progress, Synevan.Parameters.SynevanParameters Info, Dictionary<object,double> Par, Dictionary<EFEDof,int> dofSts, EDimensionality prbSts, Dictionary<string,double> SclFct, Dictionary<string,object> nodPar, Dictionary<string,double[]> nodDmp, double redFct = 1.0, bool transform = true, bool scaled = true)
		{
			var x = new Telmeza.Fem.Yield(this, "");
			
			// The result holds exactly one Yield, keyed by the material type name, which
			// TransformStress later looks up.
			var YldPar = new Dictionary<string,Telmeza.Fem.Yield>(){{MaterialTypeName.Name, x}};
												
            double[] point = (double[])nodPar["X"];
                        
			var reduce = GetValue("ReducibleStrength");
			
			// A missing ReducibleStrength setting counts as reducible, and only an explicit No
			// forces redFct back to 1.
			bool bReduce = (reduce != null) ? (EYesNo)reduce == EYesNo.Yes : true;
			
			if(!bReduce) redFct = 1.0;
			
			SolviVia.Model.Enums.EG3ContinuumModel cm = (SolviVia.Model.Enums.EG3ContinuumModel)GetValue("ContinuumModel");

            switch (cm)
			{
				case SolviVia.Model.Enums.EG3ContinuumModel.ElastoPlastic:
				
				case SolviVia.Model.Enums.EG3ContinuumModel.RigidPlastic:
			
					// Example: redFct 0.8 and a cached mp of 50 give 40 when scaled. When
					// unscaled, that result is also divided by the Moment factor. The Mises key
					// with value 0 acts as a marker that Transform and Yield test for.
					YldPar[MaterialTypeName.Name].Par["mp"] = redFct*(double)nodPar["mp"]/(scaled ? 1.0 : SclFct["Moment"]);
					YldPar[MaterialTypeName.Name].Par["Mises"] = 0.0;
										
					break;
					
				case SolviVia.Model.Enums.EG3ContinuumModel.Elastic:
                case SolviVia.Model.Enums.EG3ContinuumModel.Rigid:
					
					// The key is the model's name, "Elastic" or "Rigid", which matches the names
					// Transform and Yield check. The stored number is only the enum's value.
					YldPar[MaterialTypeName.Name].Par[cm.ToString()] = (double)cm;
					
					break;				
			}
						
						
			return YldPar;
		}


		public override void TransformStress(Dictionary<ECone,Cone> K, Dictionary<ECone,CoordList> A, Dictionary<int,double> RA, Dictionary<ECone,CoordList> T, Dictionary<int,double> RT, Dictionary<string,Telmeza.Fem.Yield> yld, int dim, bool replace, EDimensionality prbSts, Telmeza.Fem.FENode nod, int numSts, ref int rowPls, int option = 0)
        {					
			// Options 0 to 2 rebuild the transforms, option 3 only updates them, and any other
			// option does nothing.
			switch(option)
			{
				case 0:
				
				case 1:
				
				case 2:
					
					Transform(K, dim, replace, prbSts, nod, numSts, yld[MaterialTypeName.Name].Par, A, RA, T, RT, ref rowPls);
				
					break;
					
				case 3:
				
					Update(K, dim, replace, prbSts, nod, numSts, yld[MaterialTypeName.Name].Par, RA, RT, ref rowPls);				
					
					break;
			}			
        }
		
		public void Transform(Dictionary<ECone,Cone> K, int prbDim, bool replace, EDimensionality prbSts, Telmeza.Fem.FENode nod, int numSts, Dictionary<string,double> yldPar, Dictionary<ECone,CoordList> A, Dictionary<int,double> RA, Dictionary<ECone,CoordList> T, Dictionary<int,double> RT, ref int AnumRow)
		{
			var geom = nod.Elt.GetType();

			Dictionary<ECone,int> XP = new Dictionary<ECone,int>();
			
			int str = nod.Str;
			
			bool noXp = XP.Count == 0 ? true : false;		
            
            Telmeza.G3.Common.G3FENode n = (Telmeza.G3.Common.G3FENode)nod; Telmeza.G3.Common.G3FElement elt = (Telmeza.G3.Common.G3FElement)nod.Elt;
            
			var td = Transforms.D[this];
			
			foreach(var xp in td.Keys) td[xp].Clear();
			
			var tr = Transforms.R[this];
			
			foreach(var xp in tr.Keys) tr[xp].Clear();
			
			var ti = Transforms.I[this];
			
			foreach(var xp in ti.Keys) ti[xp].Clear();			
			
			var fe2dof = Dof[geom][EFEDofType.Second];
			
			// Rigid and Elastic entries take the free transform. A Mises entry takes the HHM
			// transform driven by mp. An entry with neither key adds nothing.
			if(yldPar.ContainsKey("Rigid") || yldPar.ContainsKey("Elastic"))
			{
                Transforms.TransformFree(K, nod.Str, numSts, A, T, ref AnumRow, false, null);
			}
			else if(yldPar.ContainsKey("Mises"))
			{
				Transforms.TransformHHM(K, prbDim, replace, prbSts, nod, numSts, yldPar["mp"], A, RA, T, RT, td, tr, ti, ref AnumRow, str, XP, fe2dof);
			}
		}
		
		public void Update(Dictionary<ECone,Cone> K, int prbDim, bool replace, EDimensionality prbSts, Telmeza.Fem.FENode nod, int numSts, Dictionary<string,double> yldPar, Dictionary<int,double> RA, Dictionary<int,double> RT, ref int AnumRow)
		{
			var geom = nod.Elt.GetType();

			// XP is always passed in as a new, empty dictionary.
			Dictionary<ECone,int> XP = new Dictionary<ECone,int>();
			
			int str = nod.Str;
			
			bool noXp = XP.Count == 0 ? true : false;
			
            Telmeza.G3.Common.G3FENode n = (Telmeza.G3.Common.G3FENode)nod; Telmeza.G3.Common.G3FElement elt = (Telmeza.G3.Common.G3FElement)nod.Elt;
            
			// Only the R tables are cleared, because the update path touches only those. Rigid and
			// Elastic entries produce no update.
			var tr = Transforms.R[this];
			
			foreach(var xp in tr.Keys) tr[xp].Clear();
			
			var fe2dof = Dof[geom][EFEDofType.Second];
			
			if(yldPar.ContainsKey("Mises"))
			{
				Transforms.UpdateHHM(K, prbDim, replace, prbSts, nod, numSts, yldPar["mp"], RA, RT, tr, ref AnumRow, str, XP, fe2dof);
			}
		}		

        /// <summary>
        /// Returns true when the named parameter is a MaterialParameter that can vary with
        /// position, rather than a plain value. A missing name makes the indexer throw.
        /// </summary>
        private bool hy(string name) { return Par[name] is Synevan.Data.MaterialParameter; }

        public override double Yield(double[] stsVec, EDimensionality prbSts, Telmeza.Fem.Yield yld)
        {
            // Starting at double.MinValue means an entry with neither key, or a Mises entry
            // without mp, reports the lowest possible yield value.
            double y = double.MinValue;

            if (yld.Par.ContainsKey("Rigid") || yld.Par.ContainsKey("Elastic"))
            {
                y = yld.Rigid(stsVec, prbSts);
            }
            else if(yld.Par.ContainsKey("Mises"))
			{
				if (yld.Par.ContainsKey("mp"))
					y = System.Math.Max(y, yld.HHM(stsVec, yld.Par["mp"]));
			}
			
			return y;
		}
	}	
}
