using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using SolviVia.Common.Interfaces;
using SolviVia.Drawing.Commands;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using SolviVia.Model.Results;
using Synevan.Shared;
using Xunit;

namespace SolviVia.Tests.Drawing
{
    public class CommandContextTests
    {
        /// <summary>An interface fake: property setters are remembered, calls are logged, anything else returns null.</summary>
        class Fake<T> : RealProxy
        {
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public readonly List<string> Calls = new List<string>();
            public Fake() : base(typeof(T)) { }
            public T Object => (T)GetTransparentProxy();
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Calls.Add(call.MethodName + ":" + (call.ArgCount > 0 ? call.GetArg(0) : null));
                if (call.MethodName.StartsWith("set_")) Values[call.MethodName.Substring(4)] = call.GetArg(0);
                Values.TryGetValue(call.MethodName.Replace("get_", ""), out var ret);
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }
        }

        class Step : IUndoCommand, IChangeStageRunState
        {
            public int Runs;
            public bool ChangedStageRun { get; set; } = true;
            public void Execute(CommandContext context) => Runs++;
            public void ExecuteUndo(CommandContext context) => Runs--;
        }

        readonly Fake<IProjectManager> _projects = new Fake<IProjectManager>();
        readonly Fake<IMessenger> _messenger = new Fake<IMessenger>();
        readonly Stage _stage = new Stage(new Project()) { Results = new G3StageResults() };
        readonly CommandContext _context;

        public CommandContextTests()
        {
            var locator = new SimpleServiceLocator();
            locator.Register(() => new Fake<ITracer>().Object);
            locator.Register(() => _projects.Object);
            locator.Register(() => _stage);
            _context = new CommandContext(locator, _messenger.Object);
        }

        [Fact]
        public void ExecuteRunsTheCommandAsAnUndoStepAndMarksTheChange()
        {
            var step = new Step();
            _context.Execute(step);

            Assert.Equal(1, step.Runs);
            Assert.True(_context.CanUndo);
            Assert.False(_context.CanRedo);
            Assert.Equal(true, _projects.Values["IsDirty"]);
            Assert.Contains("Broadcast:ExecuteCommand", _messenger.Calls);
            Assert.False(_stage.IsCurrentStatus);
        }

        [Fact]
        public void CommandThatLeavesTheStageRunKeepsResultsCurrent()
        {
            _context.Execute(new Step { ChangedStageRun = false });
            Assert.True(_stage.IsCurrentStatus);
        }

        [Fact]
        public void ExecuteAllOfSkippedCommandsRunsNothing()
        {
            Assert.False(_context.ExecuteAll(null, null));
            Assert.False(_context.CanUndo);
            Assert.Empty(_messenger.Calls);
        }

        [Fact]
        public void UndoWithNothingDoneDoesNothing()
        {
            _context.TryUndo();
            Assert.False(_context.CanRedo);
            Assert.False(_projects.Values.ContainsKey("IsDirty"));
        }
    }
}
