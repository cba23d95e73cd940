using System;
using System.Collections.Generic;
using System.Linq;
using Telmeza.Fem;
using Telmeza.Extensions;
using Telmeza.Mesh.D3;
using Synevan.Data;
using Synevan.Numeric;
using Synevan.Mesh;
using Synevan.Common.Extensions;
using Telmeza.G3.Features;
using SolviVia.Model.Attributes;
using Synevan.Localize;
using SolviVia.Model.Results;
using SolviVia.Model.Enums;
using Sp.Agent.Core.Execution;
using G3ResultVariableDictionary = System.Collections.Generic.Dictionary<int, SolviVia.Model.Results.G3ResultVariable>;

namespace Telmeza.G3.Common
{
    /// <summary>
    /// Output class
    /// </summary>
    public class G3Output : G3StageResults
    {
        #region Fields

        internal G3Analysis Analysis;
        internal Dictionary<string, Dictionary<string, List<double>>> XYplots;
        internal Dictionary<string, int> VarKey;
        internal Dictionary<string, List<G3ResultVariable>> VarScl;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="analysis">Computational analysis</param>
        public G3Output(G3Analysis analysis) : base()
        {
            // Set Stage and Computational analysis
            Analysis = analysis;  

            // Create new results dictionary
            CriticalResults = new Dictionary<string, CriticalValue>();

            // Initialize dictionaries
            this.VarKey = new Dictionary<string, int>();
            this.VarScl = new Dictionary<string, List<G3ResultVariable>>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Build the computational results (none at present as data handled by a computation tool)
        /// </summary>
        /// <returns>Current computational output</returns>
        public virtual G3Output Build()
        {
            return this;
        }

        /// <summary>
        /// Identifies the location of soil variables
        /// </summary>
        /// <param name="elt">Finite element</param>
        public virtual void InitVarDic(G3FElement elt)
        {
        }

        /// <summary>
        /// Grey out the parts of a domain without results
        /// </summary>
        /// <param name="dom">Mesh domain</param>
        /// <param name="domRes">Result domain</param>
        /// <param name="resSet">Result set</param>
        public virtual void GreyDomain(G3Domain dom, TreeDomain domRes, G3ResultSet resSet)
        {
        }

        /// <summary>
        /// Initialize state/ general result groups
        /// </summary>
        public virtual void InitPlotGeneralDic()
        { }

        /// <summary>
        /// Fill the result sets 
        /// </summary>
        /// <param name="resTyp">Result group type</param>
        /// <param name="resSet">Result set</param>
        /// <param name="varID">Variable index</param>
        /// <param name="nod">Node index</param>
        /// <param name="VarKey">Variable keys</param>
        public virtual void FillResultSets(EG3ResultGroup resTyp, G3ResultSet resSet, int varID, int nod, Dictionary<string, int> VarKey)
        {
        }

        /// <summary>
        /// Scale the result sets 
        /// </summary>
        public virtual void ScaleResults()
        {
            foreach (List<G3ResultVariable> varLst in VarScl.Values)
            {
                // Get max value
                double max = Double.MinValue;
                foreach (G3ResultVariable var in varLst)
                    foreach (double val in var.Values) if (!Double.IsNaN(val)) max = Math.Max(max, Math.Abs(val));

                // Nothing to scale if all values are zero
                if (max <= 0) continue;

                // Scale results
                foreach (G3ResultVariable var in varLst)
                    for (int i = 0; i < var.Values.Length; i++) if (!Double.IsNaN(var.Values[i])) var.Values[i] /= max;
            }
        }

        /// <summary>
        /// Set subset max deviator stress. 
        /// </summary>
        public virtual void FormCriticalResults()
        { }

        /// <summary>
        /// Add the result into 'Out'
        /// </summary>
        [PermutedExecutionMethod("640df50fb3f24e4cabc244c8ee1126b3", "YOUR_PERMUTATION_ID")]
        public virtual void Finalise()
        {
        }

        /// <summary>
        /// Initialize
        /// </summary>
        [PermutedExecutionMethod("d93fb6b705464766a028ff443dcb4f84", "YOUR_PERMUTATION_ID")]
        public void Init()
        {
        }
        /// <summary>
        /// Form the mesh results
        /// </summary>
        /// <param name="smp">Simplex</param>
        /// <param name="resTyp">Result group type</param>
        public void InitMeshResults(DSimplex smp, EG3ResultGroup resTyp)
        {
            Int32 numNod = Analysis.Mesh.Dim;

            // Form new result group type if needed
            if (!this.ContainsKey(resTyp)) this[resTyp] = new G3ResultGroup();
            if (Analysis.Mesh.Bck != null && Analysis.Mesh.Bck.NodSze.Length > 0)
                smp.FormResultSets( numNod, "Mesh Size", "", "", this[resTyp].ResultSets, this.CriticalResults, this.VarScl);
        }
        
        public void InitMaterialResults(G3ResultGroup resGrp, String setTyp)
        {
            // Add solid material results to the respective type if needed
            if (!resGrp.ResultSets.ContainsKey(setTyp))
            {
                resGrp.ResultSets[setTyp] = new G3ResultSet(setTyp);
                resGrp.ResultSets[setTyp].Averaged = true;

            }
        }

        /// <summary>
        /// Form the substance material parameters
        /// </summary>
        /// <param name="resGrp">Results set</param>
        /// <param name="material">substance material</param>
        [PermutedExecutionMethod("557df2c2f27342b7aee44b9b3c0096c3", "YOUR_PERMUTATION_ID")]
        public void FormMaterialSet( G3ResultGroup resGrp, String setTyp, G3Material material, Int32 numNod )
        {
        }

        /// <summary>
        /// Form the domain distributions
        /// </summary>
        public void FormDistributions()
        {
            // Initialize
            G3FEM fem = Analysis.Fem;
            G3Mesh msh = Analysis.Mesh;
            D3Back bck = msh.Bck as D3Back;
            Int32 dim = msh.Dim;
            // Back mesh coordinates are multiplied by the inverse of the length scale factor
            // before being stored as display points.
            Double sclLen = 1.0 / Tables.SclFct["Length"];

            // Initialize node dictionary to hold x,y for the mesh and superimposed mesh nodes
            Dictionary<DSimplex, Int32> lstSmp = new Dictionary<DSimplex, Int32>();

            // Initialize dictionary for variables
            Dictionary<String, Double[]> Var = Analysis.Var;
            Dictionary<String, Double> Val = Analysis.Val;

            // Loop over domain levels
            Int32 lvl = msh.Dom.Keys.Max();
            while (lvl >= 0)
            {
                // Check for result group and continue or break
                EG3ResultGroup resTyp = (EG3ResultGroup)lvl;
                if (!this.ContainsKey(resTyp))
                {
                    lvl--;
                    continue;
                }

                // Get numNodtimal number of nodes and set results group
                Int32 numNod = lvl + 1;
                G3ResultGroup resGrp = this[resTyp];

                // Initialise if results are averaged
                Boolean avrFlag = resGrp.ResultSets.Values.All(s => s.Averaged == true);

                // Initialise domain vertex and counters
                HashSet<G3Material> materials = new HashSet<G3Material>();
                Int32 vtxNum = 0, avrNum = 0, smpNum = 0;
                Dictionary<DDomain, Dictionary<Int32, Int32>> lstNod = new Dictionary<DDomain, Dictionary<Int32, Int32>>();
                Dictionary<DDomain, TreeDomain> lstDom = new Dictionary<DDomain, TreeDomain>();

                // Loop over domains in the level
                foreach (G3Domain G3Dom in msh.Dom[lvl].Where(d => d.Sup.Count == 0 || (d as G3Domain).Features.Any(f => f.GetType().FirstAttribute<AssociatedG3ResultGroup>().ResultGroup == resTyp)))
                {
                    // Insert to dictionary
                    lstNod[G3Dom] = new Dictionary<Int32, Int32>();
                    TreeDomain cur = new TreeDomain(G3Dom.ID, G3Dom.Lvl);
                    lstDom[G3Dom] = cur;
                    resGrp.Domains.Add(cur);

                    // Loop over simplicies in the domain
                    foreach (DSimplex smp in G3Dom.Smp)
                    {
                        // Initialise and store
                        TreeSimplex curSmp = new TreeSimplex( numNod ); 
                        cur.Smp.Add(curSmp);

                        // Loop over vertex in the simplex
                        for (Int32 vtx = 0; vtx < numNod; vtx++)
                        {
                            // Insert node only if we need to average the results            
                            Int32 nod = smp.Nod[vtx].ID;
                            // Node numbering is kept per domain, so a node on the boundary of two
                            // domains gets a separate averaged slot in each one. Results are then
                            // averaged within a domain and never across its interface.
                            if (!lstNod[G3Dom].ContainsKey(nod)) lstNod[G3Dom][nod] = vtxNum++;

                            // Point to unique, averaged node
                            curSmp.Nod[vtx] = (avrFlag ? lstNod[G3Dom][nod] : smpNum);
                            smpNum++;
                        }
                        avrNum++;
                    }
                    
                    // Store averages if available
                    if (avrNum > 0) resGrp.DomainResults[cur] = new G3DomainResults();
                }

                // Set global ref
                resGrp.Points = new Double[avrFlag ? vtxNum : smpNum][];
                resGrp.Indexes = new Int32[avrFlag ? vtxNum : smpNum];
                 
                // Loop over result sets and initialise results
                foreach (G3ResultSet resSet in resGrp.ResultSets.Values)
                    foreach( G3ResultVariable var in resSet.Variables.Values.Where(v=>v.Refs==null))
                            var.Values = Vec.Init( new double[ resSet.Averaged ? vtxNum : smpNum ], Double.NaN );

                // Loop over simplicies and fill averaged or non-averaged results
                smpNum = -1;
                avrNum = -1;

                // Initialise dictionary to hold average weights
                Dictionary<G3ResultSet, Dictionary<Int32, Dictionary<Int32, Double>>> AvrWgh = new Dictionary<G3ResultSet, Dictionary<Int32, Dictionary<Int32, Double>>>();
                foreach (G3ResultSet set in resGrp.ResultSets.Values)
                {
                    AvrWgh[set] = new Dictionary<Int32, Dictionary<Int32, Double>>();
                    foreach (Int32 var in set.Variables.Keys) AvrWgh[set][var] = new Dictionary<Int32, Double>();
                }

                // Loop over Gid domains
                foreach (G3Domain G3dom in lstDom.Keys)
                {
                    // Get array of local simplicies
                    TreeDomain cur = lstDom[G3dom];
                    lstSmp.Clear();

                    // Loop over simplicies
                    foreach (DSimplex smp in G3dom.Smp)
                    {
                        //Initialize smplex properties
                        lstSmp[smp] = ++avrNum;

                        // Loop over vertex
                        for (Int32 vtx = 0; vtx < numNod; vtx++)
                        {
                            // Get node id
                            // Get initial node data from generic mesh
                            Int32 nod = smp.Nod[vtx].ID;
                            smpNum++;

                            // Get cordinates
                            Double[] crd = new Double[dim];                       
                            crd = Vec.Multiply(bck.NodCrd[nod], sclLen, crd);
                            resGrp.Points[avrFlag ? lstNod[G3dom][nod] : smpNum] = crd;
                            // In both layouts Indexes maps each point back to its per-domain
                            // averaged slot. Later code uses it to find averaged values from a
                            // non-averaged point index.
                            resGrp.Indexes[avrFlag ? lstNod[G3dom][nod] : smpNum] = lstNod[G3dom][nod];
                            
                            // Fill results
                            FillResultSets(bck, resTyp, G3dom, smp, nod, vtx, smpNum, AvrWgh, Var, lstNod[G3dom][nod]);

                            // If fem solution present in a substance domain then fill results from FEA
                            if (fem.SmpDic.ContainsKey(smp))
                            {
                              var elt =   fem.SmpDic[smp].First() as G3FElement;

                                var t = elt.Fea.GetType();

                              var tt = t.FirstAttribute<AssociatedG3ResultGroup>().ResultGroup;

                              // A simplex's element is used only when the result group of its
                              // analysis type matches the level being processed. Otherwise that
                              // simplex keeps only the generic values.
                              if (tt == resTyp)
                                  // Fill result sets with a particular general shape function
                                  FillResultSets(bck, resTyp, G3dom, smp, nod, vtx, smpNum, AvrWgh, Var, lstNod[G3dom][nod], elt);
                            }
                        }
                    }

                    // Grey out simplicies without a solution             
                    foreach( G3ResultSet set in resGrp.ResultSets.Values )
                        GreyDomain( G3dom, cur, set);
                }

                foreach( G3ResultSet set in resGrp.ResultSets.Values.Where(s=>s.Variables.Count>0))
                {
                    Dictionary<Int32, G3ResultVariable> varDic = set.Variables;
                    Int32[] varKeys = varDic.Keys.ToArray();

                    // The loop index is used as the variable key, so this assumes the keys are
                    // 0..n-1. The count of one increments for each contribution that is not NaN.
                    for (Int32 var = 0; var < varKeys.Length; var++)
                    {                        
                        if (set.Averaged)
                            if( set.Variables[var].Refs == null )
                                for (int i = 0; i < set.Variables[var].Values.Length; i++)
                                    if (!Double.IsNaN(set.Variables[var].Values[i]))
                                        set.Variables[var].Values[i] /= AvrWgh[set][var][i]; // Average results
                    }                                  
                }

                // Loop over each domain to apply the simplex values to each vertex in Gl.
                foreach( G3Domain cur in lstDom.Keys )
                {
                    // Find if this is a substance domain
                    Telmeza.G3.Features.G3Substance substanceDomain = cur.Features.FirstOrDefault(f => f is Telmeza.G3.Features.G3Substance) as Telmeza.G3.Features.G3Substance;

                    // Substance id found, and have not seen the material yet
                    if ( substanceDomain != null )
                    {
                        var material = substanceDomain.Material;
                        // Entries are deduplicated by type and name, so repeated parameter entries
                        // never write the same variable twice. First throws if FormMaterialSet
                        // created no variable with that name and category.
                        var materialInfos = MaterialParameterInfo.GetVisibleParameters(material).DistinctBy(p => p.MaterialType + "," + p.Name);

                        // Parameter variables are created once per material. Every domain of that
                        // material still writes its own nodes below, because each domain has its
                        // own averaged slots.
                        if( !materials.Contains( material ))
                        {
                             FormMaterialSet(resGrp, Resources.Anl.Out_MaterialParameters, material, vtxNum );
                        }

                        foreach (var par in materialInfos)
                        {
                            G3ResultVariableDictionary current = resGrp.ResultSets[Resources.Anl.Out_MaterialParameters].Variables;

                            // Find the output variable with the right name and category.
                            var variable = current.Values.First(v => v.Name == par.FilteredDisplayName && v.Category == par.MaterialType);

                            // Set
                            foreach( int nod in lstNod[cur].Keys )
                            {
                                int avrIdx = lstNod[cur][nod];
                                // The material value is taken at each node's scaled-free back mesh
                                // coordinate, so parameters that vary in space are sampled per
                                // node.
                                variable.Values[avrIdx] = (double)material.GetValue( par.Name, bck.NodCrd[nod], true );
                            }
                        }
                        materials.Add( material );
                    }
                      
                }
                lvl--;

            }

            // Scales variables between -1..1.        
            ScaleResults();

            // Loop over groups 
            foreach (EG3ResultGroup resTyp in this.Keys)
            {
                G3ResultGroup resGrp = this[resTyp];

                // Loop over variable sets
                foreach (G3ResultSet set in resGrp.ResultSets.Values.Where(s => s.Variables.Count > 0))
                {
                    Dictionary<Int32, G3ResultVariable> varDic = set.Variables;
                    Int32[] varKeys = varDic.Keys.ToArray();

                    // Fill any un-set set entries
                    for (Int32 var = 0; var < varKeys.Length; var++)
                    {
                        if (set.Variables[var].Refs == null)
                        {
                            for (int nod = 0; nod < set.Variables[var].Values.Length; nod++)
                                if ( Double.IsNaN(set.Variables[var].Values[nod]))
                                    FillResultSets(resTyp, set, var, nod, VarKey);
                        }
                        set.Variables[var].FormRange(set.Averaged, resGrp.Indexes);
                    }
                }

                // Grey out any domains without data
                foreach (TreeDomain cur in resGrp.Domains)
                    foreach (TreeSimplex curSmp in cur.Smp)
                        foreach (int nod in curSmp.Nod)
                        {
                            // Loop over result sets and any variables that are NaN
                            foreach (G3ResultSet set in resGrp.ResultSets.Values)
                            {
                                //Index match for average value
                                int avrIdx = (set.Averaged ? resGrp.Indexes[nod]:nod) ;

                                Dictionary<Int32, G3ResultVariable>.ValueCollection values = set.Variables.Values;
                                foreach( G3ResultVariable var in values)
                                    if (var.Refs == null)
                                        if (Double.IsNaN(var.Values[avrIdx]))                                           
                                            var.GreyDomains.Add(cur);                                 
                            }                 
                        }

                // Stage deformtion and total deformation
                if (resGrp.ResultSets.ContainsKey(Resources.Anl.Out_Displacements))
                {
                    // ∆u[x]StageDisplacementsOut_DisplacementsStage
                    String key = "∆u[x]" + Resources.Anl.Out_StageDisplacements + Resources.Anl.Out_Displacements + resTyp.ToString();
                    if (VarKey.ContainsKey(key))
                    {
                        resGrp.StageDeformationVectors = new G3ResultVariable("StageDeformations", EG3ResultsVariableType.Vector);
                        Int32 ii = VarKey[key];
                        // The three consecutive keys after the x component are taken as y and z.
                        // This needs the displacement variables to be registered in x, y, z order.
                        resGrp.StageDeformationVectors.Refs = new List<G3ResultVariable>() { resGrp.ResultSets[Resources.Anl.Out_Displacements].Variables[ii], resGrp.ResultSets[Resources.Anl.Out_Displacements].Variables[ii + 1], resGrp.ResultSets[Resources.Anl.Out_Displacements].Variables[ii + 2] };
                    }

                    // u[x]TotalDisplacementsOut_DisplacementsStage1
                    key = "u[x]" + Resources.Anl.Out_TotalDisplacements + Resources.Anl.Out_Displacements + resTyp.ToString();
                    if (VarKey.ContainsKey(key))
                    {
                        resGrp.TotalDeformationVectors = new G3ResultVariable("TotalDeformations", EG3ResultsVariableType.Vector);
                        Int32 ii = VarKey[key];
                        resGrp.TotalDeformationVectors.Refs = new List<G3ResultVariable>() { resGrp.ResultSets[Resources.Anl.Out_Displacements].Variables[ii], resGrp.ResultSets[Resources.Anl.Out_Displacements].Variables[ii + 1], resGrp.ResultSets[Resources.Anl.Out_Displacements].Variables[ii + 2] };
                    }
                    else
                    {
                        // Without a total displacement key, totals fall back to the stage vectors,
                        // which may still be null.
                        resGrp.TotalDeformationVectors = resGrp.StageDeformationVectors;
                    }
                }
            }

            // Summary results
            FormCriticalResults();

        }

        /// <summary>
        /// Fill the result sets
        /// </summary>
        /// <param name="bck">Back end mesh</param>
        /// <param name="resTyp">Result group type</param>
        /// <param name="dom">Mesh domain</param>
        /// <param name="smp">Mesh simplex</param>
        /// <param name="nod">Mesh node</param>
        /// <param name="vtx">Mesh vertex</param>
        /// <param name="numNod">Non-averaged node index</param>
        /// <param name="AvrWgh">Averaged averaged variables</param>
        /// <param name="Var">Soil variables dictionary</param>
        /// <param name="avrIdx">Averaged node index</param>
        /// <param name="elt">Finite element</param>
        public void FillResultSets(D3Back bck, EG3ResultGroup resTyp, G3Domain dom, DSimplex smp, int nod, int vtx, int numNod, Dictionary<G3ResultSet, Dictionary<Int32, Dictionary<Int32, Double>>> AvrWgh, Dictionary<String, Double[]> Var, int avrIdx, G3FElement elt = null )
        {
            foreach (G3ResultSet set in this[resTyp].ResultSets.Values)
            {
                //Index match for average value
                int idx = (set.Averaged? avrIdx:numNod);

                // Fill results from a FEA general shape function or use custom static results
                double[] res = (elt != null) ? elt.FillResultSets(resTyp, set, nod, smp.Nod[vtx].Crd, Var, VarKey) : 
                                              G3Extensions.FillResultSets(smp, bck, resTyp, set, nod, smp.Nod[vtx].Crd, Var, VarKey);

                // Set results
                if (res != null && res.Any(v => !Double.IsNaN(v)))
                    for (Int32 i = 0; i < res.Length; i++)
                        if (!Double.IsNaN(res[i]) && set.Variables[i].Refs == null)
                        {
                            // The weight counts contributions per variable and slot. The result
                            // array index i doubles as the variable key in set.Variables, so res
                            // must follow the key order of the set.
                            if (!AvrWgh[set][i].ContainsKey(idx)) //Avr node location
                            { AvrWgh[set][i][idx] = 1.0; }
                            else
                            { AvrWgh[set][i][idx]++; }
                            // The first value replaces the NaN start value and later values are
                            // added to it. The division by the count then happens once in
                            // FormDistributions, after all domains have been filled.
                            set.Variables[i].Values[idx] = (Double.IsNaN(set.Variables[i].Values[idx]) ? res[i] : set.Variables[i].Values[idx] + res[i]);
                        }
            }
        }  

        
        #endregion

    }
}
