/*
 * Converts a G3StageResults object to an XML tree and back. Each result group is written as its
 * domains, a flat list of variables and its result sets. Objects used from several places are
 * written once and referred to by integer _id attributes, taken from one counter that domains and
 * variables share. The id maps are instance fields that are never cleared, so ids stay unique
 * across all groups of one document, and a later group can point at a variable stored in an
 * earlier group's Variables element. Reading follows the same order as writing: domains, then
 * variables, then result sets and deformation vectors, so ids are registered before they are
 * looked up, and variable references are resolved in a second pass.
 */
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.Shared.Extensions;
using SolviVia.Model.Enums;
using SolviVia.Model.ResultExtension;
using SolviVia.Model.Results;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace SolviVia.Data
{
  public class AnalysisResultSerializer
  {
    /// <summary>
    /// Last id handed out. It is incremented before use, so the first id is 1.
    /// </summary>
    private int _idCounter;

    public XElement Serialize(G3StageResults input)
    {
      var result = new XElement("Results");
      
      result.Attr("Status", input.Status);
      result.Attr("InitialScale", input.InitialScale);

      if (input.CriticalResults != null)
      {
        var criticalNode = result.AddElement("CriticalResults");
        WriteXml(input.CriticalResults, criticalNode);
      }

      // Each keyed group becomes a Result element, and Deserialize parses its Key back to an
      // EG3ResultGroup.
      foreach (var result0 in input)
      {
        var resultNode = result.AddElement("Result");
        resultNode.Attr("Key", result0.Key);
        WriteXml(result0.Value, resultNode);
      }

      // A parsed ExtraResult takes precedence, and raw ExtraResultContent is written only when
      // there is no parsed object; both go into CDATA so the text is kept verbatim.
      if (input.ExtraResult != null)
      {
        var extraNode = result.AddElement("ExtraResult");
        var extraResultTextWriter = new ExtraResultTextWriter();
        extraNode.Add(new XCData(extraResultTextWriter.Write(input.ExtraResult)));
      }
      else
      {
        if (input.ExtraResultContent != null)
          result.AddElement("ExtraResult").Add(new XCData(input.ExtraResultContent));
      }

      return result;
    }

    //
    // Write XML
    //
    private void WriteXml(Dictionary<string, CriticalValue> me, XElement element)
    {
      foreach (var r0 in me)
      {
        var entryNode = element.AddElement("Entry");
        entryNode.Attr("Key", r0.Key);
        entryNode.Attr("Value", r0.Value.Value);
        entryNode.Attr("Units", r0.Value.Units);
      }
    }

    private void WriteXml(G3ResultGroup me, XElement element)
    {
      var domainsNode = element.AddElement("Domains");
      // _variablesNode is replaced for each group, so WriteResultVariableXml appends new variables
      // under the group being written. A variable already written by an earlier group is only
      // referenced by its id.
      _variablesNode = element.AddElement("Variables");

      // Domains are written before any variable so their ids are in _objectIdStore when a
      // variable's GreyDomains are looked up; an unregistered grey domain makes that lookup throw.
      foreach (var domain in me.Domains)
      {
        var domainNode = domainsNode.AddElement("Domain");
        WriteXml(domain, domainNode);
      }

      var resultSetNode = element.AddElement("ResultSets");

      foreach (var resultSetItem in me.ResultSets)
      {
        var resultSetInstanceNode = resultSetNode.AddElement("ResultSet");
        resultSetInstanceNode.Attr("Key", resultSetItem.Key);
        WriteXml(resultSetItem.Value, resultSetInstanceNode);
      }

      element.AddElement("Points", me.Points.ToBinaryText());
      element.AddElement("Indexes", me.Indexes.ToBinaryText());

      // Deformation vectors are stored as a variable _id. If no result set has written that
      // variable yet, this call writes it into the current Variables element.
      if (me.StageDeformationVectors != null)
        element.Attr("_StageDeformationVectors", WriteResultVariableXml(me.StageDeformationVectors));

      if (me.TotalDeformationVectors != null)
        element.Attr("_TotalDeformationVectors", WriteResultVariableXml(me.TotalDeformationVectors));
    }

    private void WriteXml(Synevan.Numeric.TreeDomain domain, XElement domainNode)
    {
      // Ids interleave with variables. For example, two domains in the first group get ids 1 and
      // 2, and the first variable gets 3.
      _idCounter++;
      _objectIdStore[domain] = _idCounter;

      domainNode.Attr("_id", _idCounter);
      domainNode.Attr("ID", domain.ID);
      domainNode.Attr("Lvl", domain.Lvl);

      // Node indices of all simplices are flattened into one array. Reading splits it back into
      // chunks of Lvl + 1, so every simplex must have exactly Lvl + 1 nodes; for example, two
      // triangles at Lvl 2 give 6 ints.
      var smp = domain.Smp.SelectMany(s => s.Nod).ToArray();

      domainNode.AddElement("Smp", smp.ToBinaryText());
    }

    private void WriteXml(G3ResultSet me, XElement element)
    {
      element.Attr("Name", me.Name);
      element.Attr("Averaged", me.Averaged);

      var variablesNode = element.AddElement("Variables");

      foreach (var r0 in me.Variables)
      {
        var variableNode = variablesNode.AddElement("Variable");
        variableNode.Attr("Key", r0.Key);
        // The _id points at the shared Variable element, so a variable used by several result sets
        // is stored once.
        variableNode.Attr("_id", WriteResultVariableXml(r0.Value));
      }
    }

    /// <summary>
    /// Maps each domain and variable already written to its _id; it is filled by both write paths
    /// and read by the variable writer.
    /// </summary>
    private readonly Dictionary<object, int> _objectIdStore = new Dictionary<object, int>();
    private XElement _variablesNode;

    private int WriteResultVariableXml(G3ResultVariable me)
    {
      // The variable was already written, so only its id is returned and no second element is
      // emitted.
      if (_objectIdStore.ContainsKey(me))
        return _objectIdStore[me];
      
      // The id is stored before Refs are followed, so a reference cycle back to this variable
      // returns the stored id instead of recursing without end.
      _idCounter++;
      _objectIdStore[me] = _idCounter;

      var variableNode = _variablesNode.AddElement("Variable");

      variableNode.Attr("_id", _idCounter);
      variableNode.Attr("Name", me.Name);
      variableNode.Attr("Units", me.Units);
      variableNode.Attr("Category", me.Category);
      variableNode.Attr("Type", me.Type);

      if (me.Refs != null && me.Refs.Count > 0)
      {
        // Referenced variables are written recursively and land after this element. For example,
        // variable A gets id 5 and refers to unwritten B: B becomes id 6 and is appended after A,
        // and A gets _Ref "6".
        var refs = me.Refs.Select(WriteResultVariableXml).ToArray();
        variableNode.Attr("_Ref", refs.ToDelimText(' '));
      }

      variableNode.AddElement("Values", me.Values.ToBinaryText());

      var rangeNode = variableNode.AddElement("Range");
      WriteXml(me.Range, rangeNode);

      if (me.GreyDomains != null && me.GreyDomains.Count > 0)
      {
        var greyDomains = me.GreyDomains.Select(i => _objectIdStore[i]).ToArray();
        variableNode.Attr("_GreyDomains", greyDomains.ToDelimText(' '));
      }

      return _objectIdStore[me];
    }

    private void WriteXml(G3ResultRange me, XElement element)
    {
      element.Attr("DataMaximumValue", me.DataMaximumValue);
      element.Attr("DataMinimumValue", me.DataMinimumValue);
      element.Attr("IsExtended", me.IsExtended);
      element.Attr("IsInverted", me.IsInverted);
      element.Attr("IsUpdated", me.IsUpdated);
      element.Attr("LowerValue", me.LowerValue);
      element.Attr("MaximumValue", me.MaximumValue);
      element.Attr("MinimumValue", me.MinimumValue);
      element.Attr("UpperValue", me.UpperValue);
    }

    //
    // Read XML
    //
    private readonly Dictionary<int, dynamic> _idObjectStore = new Dictionary<int, dynamic>();

    /// <summary>
    /// Rebuilds G3StageResults from an element shaped like Serialize's output, recording every _id
    /// it meets in _idObjectStore, which persists on the instance.
    /// </summary>
    public G3StageResults Deserialize(XElement input)
    {
      var result = new G3StageResults()
      {
        Status = input.Attr("Status").ToEnum<EAnalysisStatus>(),
        InitialScale = input.Attr("InitialScale").ToDouble(),
      };

      var criticalNode = input.Element("CriticalResults");

      if (criticalNode != null)
      {
        result.CriticalResults = new Dictionary<string, CriticalValue>();
        ReadXml(result.CriticalResults, criticalNode);
      }

      foreach (var resultNode in input.Elements("Result"))
      {
        var group = new G3ResultGroup();
        result[resultNode.Attr("Key").ToEnum<EG3ResultGroup>()] = group;
        ReadXml(group, resultNode);
      }

      var extraNode = input.Element("ExtraResult");
      if (extraNode != null)
      {
        // Both the parsed object and the raw text are set from the same CDATA content.
        result.ExtraResult = new ExtraResultTextReader().Read(extraNode.Value);
        result.ExtraResultContent = extraNode.Value;
      }

      return result;
    }

    private void ReadXml(G3ResultGroup me, XElement element)
    {
      me.Domains = new List<Synevan.Numeric.TreeDomain>();

      // Domains are read first so their ids are registered before ReadVariables resolves
      // _GreyDomains.
      foreach (var domainElement in element.XPathSelectElements(".//Domains/Domain"))
      {
        var domain = new Synevan.Numeric.TreeDomain(0, 0);
        me.Domains.Add(domain);

        ReadXml(domain, domainElement);
      }

      // Variables must be read before result sets and deformation vectors, because those only look
      // ids up in _idObjectStore.
      ReadVariables(element.Element("Variables"));

      me.ResultSets = new Dictionary<string, G3ResultSet>();

      foreach (var resultSetNode in element.XPathSelectElements(".//ResultSets/ResultSet"))
      {
        // The set's Name goes through the constructor; Averaged and Variables are filled by
        // ReadXml.
        var resultSetInstance = new G3ResultSet(resultSetNode.Attr("Name"));
        me.ResultSets[resultSetNode.Attr("Key")] = resultSetInstance;

        ReadXml(resultSetInstance, resultSetNode);
      }

      me.Points = element.Element("Points").Value.FromBinaryText<double[][]>();
      me.Indexes = element.Element("Indexes").Value.FromBinaryText<int[]>();

      // Attr returns null when the attribute is absent, which is how a missing vector is detected.
      var svectorString = element.Attr("_StageDeformationVectors");
      if (svectorString != null)
      {
        me.StageDeformationVectors = _idObjectStore[svectorString.ToInt()];
      }

      var tvectorString = element.Attr("_TotalDeformationVectors");
      if (tvectorString != null)
      {
        me.TotalDeformationVectors = _idObjectStore[tvectorString.ToInt()];
      }
    }

    private void ReadVariables(XElement variablesNode)
    {
      // Keeps each element paired with its new variable so _Ref can be resolved in the second
      // loop.
      var variableNodes = new Dictionary<XElement, G3ResultVariable>();

      foreach (var variableNode in variablesNode.Elements("Variable"))
      {
        // Create instance
        var variable = new G3ResultVariable(variableNode.Attr("Name"), 
          variableNode.Attr("Type").ToEnum<EG3ResultsVariableType>(), null, null)
        {
          Category = variableNode.Attr("Category"),
          Values = variableNode.Element("Values").Value.FromBinaryText<double[]>(),
          Range = new G3ResultRange()
        };

        variable.Units = variableNode.Attr("Units");

        // Grey domains can be resolved right away, since the domains of this group and of earlier
        // groups are already registered.
        if (variableNode.Attr("_GreyDomains") != null)
        {
          variable.GreyDomains = new HashSet<Synevan.Numeric.TreeDomain>(variableNode.Attr("_GreyDomains").FromDelimText(' ')
            .Select(i => (Synevan.Numeric.TreeDomain)_idObjectStore[i]));
        }

        ReadXml(variable.Range, variableNode.Element("Range"));

        variableNodes[variableNode] = variable;
        // Registered under its written id so result sets, deformation vectors and later groups can
        // find it.
        _idObjectStore[variableNode.Attr("_id").ToInt()] = variable;
      }

      // References are resolved only after every variable here exists, because a _Ref can name a
      // variable that appears later in the element.
      foreach (var v in variableNodes)
      {
        var refString = v.Key.Attr("_Ref");
        if (refString != null)
        {
          var ids = refString.FromDelimText(' ');
          v.Value.Refs = ids.Select(r => (G3ResultVariable)_idObjectStore[r]).ToList();
        }
      }
    }

    private void ReadXml(G3ResultSet resultSet, XElement element)
    {
      resultSet.Averaged = element.Attr("Averaged").ToBool();
      resultSet.Variables = new Dictionary<int, G3ResultVariable>();

      // Result set variable keys are integers, unlike the string keys of the result sets
      // themselves.
      foreach (var item0 in element.XPathSelectElements(".//Variables/Variable"))
        resultSet.Variables[item0.Attr("Key").ToInt()] = (G3ResultVariable) _idObjectStore[item0.Attr("_id").ToInt()];
    }

    private void ReadXml(G3ResultRange me, XElement element)
    {
      me.DataMaximumValue = element.Attr("DataMaximumValue").ToDouble();
      me.DataMinimumValue = element.Attr("DataMinimumValue").ToDouble();
      me.IsExtended = element.Attr("IsExtended").ToBool();
      me.IsInverted = element.Attr("IsInverted").ToBool();
      me.IsUpdated = element.Attr("IsUpdated").ToBool();
      me.LowerValue = element.Attr("LowerValue").ToDouble();
      me.MaximumValue = element.Attr("MaximumValue").ToDouble();
      me.MinimumValue = element.Attr("MinimumValue").ToDouble();
      me.UpperValue = element.Attr("UpperValue").ToDouble();
    }

    private void ReadXml(Synevan.Numeric.TreeDomain domain, XElement element)
    {
      // The domain is registered before its fields are read; the object itself was already added
      // to the group's list.
      _idObjectStore[element.Attr("_id").ToInt()] = domain;

      domain.ID = element.Attr("ID").ToInt();
      domain.Lvl = element.Attr("Lvl").ToInt();

      var all = element.Element("Smp").Value.FromBinaryText<int[]>();
      // Each chunk of Lvl + 1 indices becomes one simplex. For example, 6 ints with Lvl 2 give two
      // simplices of 3 nodes.
      var chunked = all.Split(domain.Lvl + 1);

      domain.Smp = chunked.Select(i => new Synevan.Numeric.TreeSimplex(0) { Nod = i }).ToList();
    }

    private void ReadXml(Dictionary<string, CriticalValue> criticalResults, XElement criticalNode)
    {
      // Every child element is read as an entry, whatever its name.
      foreach(var entry in criticalNode.Elements())
      {
        criticalResults[entry.Attr("Key")] = new CriticalValue(entry.Attr("Value").ToDouble(), entry.Attr("Units"));
      }
    }
  }
}
