/*
 * Tests the four event hubs and RenderCommand. For each hub, one lambda raises every event twice:
 * first with no handlers attached, then after one handler per event is attached. Each handler
 * checks that the sender is the hub, not the test instance passed as Sender, and that the args
 * object arrives as the very instance raised. The names then collected in the shared list must
 * match the raise order exactly, so a hub that fires the wrong event, fires one twice or drops one
 * fails. The args classes are plain property bags that only satisfy their interfaces.
 */
using System;
using System.Collections.Generic;
using Qualeno.DataSource.PreviewData;
using Qualeno.DataSource.ProjectData;
using Qualeno.DataSource.RenderData;
using Xunit;

namespace Qualeno.DataSource.Tests
{
    public class EventHubTests
    {
        private sealed class PreviewArgs : IPreviewEventArgs { }

        private sealed class LoadArgs : ILoadEventArgs { }

        private sealed class ShakeArgs : IShakeEventArgs
        {
            public ulong RemainTimelength { get; set; }
            public ulong TotalTimelength { get; set; }
            public ulong Percent { get; set; }
            public ulong ErrorCode { get; set; }
            public ShakeState State { get; set; }
            public IProject Project { get; set; }
            public IProcessControl ProcessControl { get; set; }
            public bool IsCancel { get; set; }
            public bool IsSuspend { get; set; }
        }

        private sealed class RenderArgs : IRenderEventArgs
        {
            public string Filename { get; set; }
            public ulong TotalLength { get; set; }
            public ulong Process { get; set; }
            public ulong ErrorCode { get; set; }
            public IProcessControl ProcessControl { get; set; }
            public bool IsCancel { get; set; }
            public bool IsSuspend { get; set; }
        }

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts with an
        /// empty list.
        /// </summary>
        private readonly List<string> m_Seen = new List<string>();

        /// <summary>
        /// Records an event by name once it came from the hub with the args that were raised.
        /// </summary>
        private void Seen(string Name, object Hub, object Sender, object Args, object Param)
        {
            // The hubs are always raised with the test instance as Sender, so this check shows the
            // hub puts itself in its place, as RenderHandler does by passing this.
            Assert.Same(Hub, Sender);
            Assert.Same(Args, Param);
            m_Seen.Add(Name);
        }

        [Fact]
        public void PreviewHandlerReportsEveryEventFromItself()
        {
            PreviewHandler hub = new PreviewHandler();
            PreviewArgs args = new PreviewArgs();
            Action raiseAll = () =>
            {
                hub.raise_OnPreviewError(this, args);
                hub.raise_OnPreviewStart(this, args);
                hub.raise_OnPreviewEnd(this, args);
                hub.raise_OnPreviewSeefrontFaceDetect(this, args);
                hub.raise_OnPreviewStop(this, args);
                hub.raise_OnPreviewPlay(this, args);
                hub.raise_OnPreviewLoop(this, args);
                hub.raise_OnPreviewSeek(this, args);
            };
            // No handler is attached yet, so this pass only shows that raising an empty event does
            // not throw; the list staying empty keeps it out of the expected sequence.
            raiseAll();

            hub.OnPreviewError += (s, p) => Seen("Error", hub, s, args, p);
            hub.OnPreviewStart += (s, p) => Seen("Start", hub, s, args, p);
            hub.OnPreviewEnd += (s, p) => Seen("End", hub, s, args, p);
            hub.OnPreviewSeefrontFaceDetect += (s, p) => Seen("FaceDetect", hub, s, args, p);
            hub.OnPreviewStop += (s, p) => Seen("Stop", hub, s, args, p);
            hub.OnPreviewPlay += (s, p) => Seen("Play", hub, s, args, p);
            hub.OnPreviewLoop += (s, p) => Seen("Loop", hub, s, args, p);
            hub.OnPreviewSeek += (s, p) => Seen("Seek", hub, s, args, p);
            raiseAll();

            // Attaching one handler per event and raising once must record each name exactly once,
            // in the order the lambda raises them.
            Assert.Equal(new[] { "Error", "Start", "End", "FaceDetect", "Stop", "Play", "Loop", "Seek" }, m_Seen);
        }

        [Fact]
        public void LoadHandlerReportsEveryEventFromItself()
        {
            LoadHandler hub = new LoadHandler();
            LoadArgs args = new LoadArgs();
            ShakeArgs suspend = new ShakeArgs();
            Action raiseAll = () =>
            {
                hub.raise_OnLoadStart(this, args);
                hub.raise_OnLoading(this, args);
                hub.raise_OnLoadEnd(this, args);
                hub.raise_OnLoadError(this, args);
                // Canceled and Resume carry only a sender, so their handlers pass null for both
                // the expected and the actual args, and Assert.Same(null, null) passes.
                hub.raise_OnLoadCanceled(this);
                // Suspend on the load hub carries shake args, not load args, so it is checked
                // against a separate object.
                hub.raise_OnLoadSuspend(this, suspend);
                hub.raise_OnLoadResume(this);
                hub.raise_OnLoadTimelineStart(this, args);
                hub.raise_OnLoadTimelineEnd(this, args);
            };
            raiseAll();

            hub.OnLoadStart += (s, p) => Seen("Start", hub, s, args, p);
            hub.OnLoading += (s, p) => Seen("Loading", hub, s, args, p);
            hub.OnLoadEnd += (s, p) => Seen("End", hub, s, args, p);
            hub.OnLoadError += (s, p) => Seen("Error", hub, s, args, p);
            hub.OnLoadCanceled += s => Seen("Canceled", hub, s, null, null);
            hub.OnLoadSuspend += (s, p) => Seen("Suspend", hub, s, suspend, p);
            hub.OnLoadResume += s => Seen("Resume", hub, s, null, null);
            hub.OnLoadTimelineStart += (s, p) => Seen("TimelineStart", hub, s, args, p);
            hub.OnLoadTimelineEnd += (s, p) => Seen("TimelineEnd", hub, s, args, p);
            raiseAll();

            Assert.Equal(new[] { "Start", "Loading", "End", "Error", "Canceled", "Suspend", "Resume",
                "TimelineStart", "TimelineEnd" }, m_Seen);
        }

        [Fact]
        public void ShakeHandlerReportsEveryEventFromItself()
        {
            ShakeHandler hub = new ShakeHandler();
            ShakeArgs args = new ShakeArgs();
            // false is boxed once into a ValueType here, so Assert.Same on the handlers' third
            // argument shows the hub hands on this very box and does not box a new false.
            ValueType isCancel = false;
            Action raiseAll = () =>
            {
                hub.raise_OnShakeStart(this, args, isCancel);
                hub.raise_OnShaking(this, args, isCancel);
                hub.raise_OnShakeEnd(this, args);
                hub.raise_OnShakeError(this, args);
                hub.raise_OnShakeCanceled(this);
                hub.raise_OnShakeSuspend(this, args);
                hub.raise_OnShakeResume(this);
            };
            raiseAll();

            hub.OnShakeStart += (s, p, c) => { Assert.Same(isCancel, c); Seen("Start", hub, s, args, p); };
            hub.OnShaking += (s, p, c) => { Assert.Same(isCancel, c); Seen("Shaking", hub, s, args, p); };
            hub.OnShakeEnd += (s, p) => Seen("End", hub, s, args, p);
            hub.OnShakeError += (s, p) => Seen("Error", hub, s, args, p);
            hub.OnShakeCanceled += s => Seen("Canceled", hub, s, null, null);
            hub.OnShakeSuspend += (s, p) => Seen("Suspend", hub, s, args, p);
            hub.OnShakeResume += s => Seen("Resume", hub, s, null, null);
            raiseAll();

            Assert.Equal(new[] { "Start", "Shaking", "End", "Error", "Canceled", "Suspend", "Resume" }, m_Seen);
        }

        [Fact]
        public void RenderHandlerReportsEveryEventFromItself()
        {
            RenderHandler hub = new RenderHandler();
            RenderArgs args = new RenderArgs();
            Action raiseAll = () =>
            {
                hub.raise_OnRenderStart(this, args);
                hub.raise_OnRendering(this, args);
                hub.raise_OnRenderEnd(this, args);
                hub.raise_OnRenderError(this, args);
            };
            raiseAll();

            hub.OnRenderStart += (s, p) => Seen("Start", hub, s, args, p);
            hub.OnRendering += (s, p) => Seen("Rendering", hub, s, args, p);
            hub.OnRenderEnd += (s, p) => Seen("End", hub, s, args, p);
            hub.OnRenderError += (s, p) => Seen("Error", hub, s, args, p);
            raiseAll();

            Assert.Equal(new[] { "Start", "Rendering", "End", "Error" }, m_Seen);
        }

        [Fact]
        public void RenderCommandReportsOnlyAStateChange()
        {
            RenderCommand command = new RenderCommand();
            List<RenderCommand> changed = new List<RenderCommand>();
            // The method group turns List.Add into the handler, so each notification stores the
            // RenderCommand it receives, which must be the command itself.
            command.OnRenderCommandChange += changed.Add;

            command.State = RenderState.psInit;
            command.State = RenderState.psActive;
            command.State = RenderState.psActive;

            // With exactly one entry expected, the set to psInit and the repeated psActive must
            // both stay silent, and only the move to psActive may report.
            Assert.Equal(new[] { command }, changed);
            Assert.Equal(RenderState.psActive, command.State);
        }
    }
}
