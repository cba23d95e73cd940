/*
 * Lists what the remote service asks of the running program: project and stage handling,
 * materials, selection and features, analysis runs, and how results are shown. RemoteService puts
 * every model read and write through UiRun, and the Func form hands back the delegate's value.
 * OnMessages carries batches of analysis output lines, and OnComplete marks the end of a run.
 */
using System;
using SolviVia.Model.Features;
using SolviVia.RemoteAPI.Contracts;
using VelreNex;
using Material = Synevan.Data.Material;

namespace SolviVia.RemoteAPI
{
    /// <summary>
    /// The program's side of the remote-automation service: what a remote client's calls do in
    /// the running program.
    /// </summary>
    public interface IRemoteGUI
    {
        event SolviVia.Model.Common.EventHandler<string[]> OnMessages;
        /// <summary>
        /// RemoteService.RunAnalysis blocks until this is raised, unless starting the run throws.
        /// </summary>
        event SolviVia.Model.Common.EventHandler OnComplete;

        void UiRun(Action t);
        T UiRun<T>(Func<T> t);

        void Reset();
        void OpenFile(string file);
        void SaveFile(string file);
        void RefreshProjectProperties();

        void NewStage();
        void CloneStage();
        void DeleteStage();
        void SelectStage(Guid stageid);
        void RefreshStagePresentation();

        Material[] GetMaterials();
        Material NewMaterial(Synevan.Data.EMaterialCategory category, string name);
        Material CloneMaterial(int materialId);
        void DeleteMaterial(int materialId);
        void RefreshMaterialRibbon(int materialId);

        void SetSelection(OCTopoDS_Shape[] shapes);
        void ClearSelection();
        void AddFeature(D3Feature feature);
        void Repaint();
        void ZoomAll();

        void RunAnalysis();
        void CloseAnalysisDialog();
        void RenderResult(RenderResultRequest request);
        void Deformation(DeformationRequest request);
        void ClipResult(Axis plane);
        void SliceResult(Axis plane);
        void ClearClipSlice();
    }
}
