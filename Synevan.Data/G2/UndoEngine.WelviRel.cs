using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Synevan.Shapes;

namespace Synevan.Data
{
    /// <summary>
    /// The undo history of a stage: sessions of changes (graph updates of the stage's model,
    /// feature updates), undone and redone a session at a time. Undo and Redo return the updates
    /// they reverted or reapplied, so the caller can refresh their visuals.
    /// </summary>
    public class UndoEngine
    {
        /// <summary>Raised when CanUndo or CanRedo of any stage's engine may have changed</summary>
        public static event PropertyChangedEventHandler PropertyChanged;

        private readonly List<List<KeyValuePair<object, object>>> undoSessions = new List<List<KeyValuePair<object, object>>>();
        private readonly List<List<KeyValuePair<object, object>>> redoSessions = new List<List<KeyValuePair<object, object>>>();
        private List<KeyValuePair<object, object>> session;

        public bool CanUndo => undoSessions.Count > 0;

        public bool CanRedo => redoSessions.Count > 0;

        /// <summary>Opens a session: the changes pushed until the next session undo together</summary>
        public void StartSession()
        {
            session = new List<KeyValuePair<object, object>>();
            undoSessions.Add(session);
            Changed();
        }

        /// <summary>Closes the open session: changes pushed next are steps by themselves</summary>
        public void EndSession() => session = null;

        /// <summary>
        /// Records a change already made: update done to target (a graph and its GraphUpdate, or
        /// a feature and its FeatureUpdate), in the open session, else as an undo step by itself
        /// </summary>
        public void PushMemento(object target, object update)
        {
            var memento = new KeyValuePair<object, object>(target, update);
            if (session != null)
                session.Add(memento);
            else
                undoSessions.Add(new List<KeyValuePair<object, object>> { memento });
            redoSessions.Clear();
            Changed();
        }

        public IEnumerable<object> Undo()
        {
            var last = Pop(undoSessions);
            if (last == null)
                return null;
            redoSessions.Add(last);
            Changed();
            return Revert(last);
        }

        public IEnumerable<object> Redo()
        {
            var last = Pop(redoSessions);
            if (last == null)
                return null;
            undoSessions.Add(last);
            foreach (var memento in last)
                Apply(memento.Key, memento.Value, true);
            Changed();
            return last.Select(m => m.Value).ToList();
        }

        /// <summary>Reverts the open session and drops it, without a redo</summary>
        public IEnumerable<object> Rollback()
        {
            if (session == null || !undoSessions.Remove(session))
                return null;
            var reverted = Revert(session);
            session = null;
            Changed();
            return reverted;
        }

        private List<KeyValuePair<object, object>> Pop(List<List<KeyValuePair<object, object>>> sessions)
        {
            // empty sessions are dropped on the way
            while (sessions.Count > 0)
            {
                var last = sessions[sessions.Count - 1];
                sessions.RemoveAt(sessions.Count - 1);
                if (last == session)
                    session = null;
                if (last.Count > 0)
                    return last;
            }
            return null;
        }

        private static List<object> Revert(List<KeyValuePair<object, object>> mementos)
        {
            for (int i = mementos.Count - 1; i >= 0; i--)
                Apply(mementos[i].Key, mementos[i].Value, false);
            return mementos.Select(m => m.Value).Reverse().ToList();
        }

        /// <summary>Does (forward) or undoes one recorded change</summary>
        private static void Apply(object target, object update, bool forward)
        {
            if (target is Graph graph && update is GraphUpdate gu)
            {
                graph.Apply(gu, forward);
            }
            else if (update is FeatureUpdate fu)
            {
                var features = fu.Feature.Shape?.Features;
                switch (fu.Operation)
                {
                    case FeatureUpdate.EOperation.Edit:
                        // a ValueOrEnum member holds the edited value in its CurrentValue
                        var info = fu.Feature.GetType().GetProperty(fu.Member);
                        var value = forward ? fu.NewValue : fu.OldValue;
                        if (info.PropertyType.IsGenericType && info.PropertyType.GetGenericTypeDefinition() == typeof(ValueOrEnum<>))
                        {
                            var wrapper = info.GetValue(fu.Feature, null);
                            wrapper.GetType().GetProperty(nameof(ValueOrEnum<double>.CurrentValue)).SetValue(wrapper, value, null);
                        }
                        else
                        {
                            info.SetValue(fu.Feature, value, null);
                        }
                        break;
                    case FeatureUpdate.EOperation.Clear:
                        if (features == null) break;
                        if (forward) features.Remove(fu.Feature.GetType());
                        else features[fu.Feature.GetType()] = fu.Feature;
                        break;
                    default:
                        if (features == null) break;
                        if (forward) features[fu.Feature.GetType()] = fu.Feature;
                        else features.Remove(fu.Feature.GetType());
                        break;
                }
            }
        }

        private void Changed()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CanUndo)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CanRedo)));
        }
    }

    public partial class Stage
    {
        /// <summary>The undo history of the stage's model</summary>
        public UndoEngine UndoEngine { get; } = new UndoEngine();
    }
}
