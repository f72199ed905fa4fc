using System;
using System.Runtime.InteropServices;

namespace Qualeno.DataSource.ProjectData
{
	/// <summary>
	/// Event hub for the load stages, including timeline start and end. Public raisers report this
	/// instance as sender. Because the class is sealed, the protected raisers act as private and
	/// can only be called from here with another sender.
	/// </summary>
	public sealed class LoadHandler : IDisposable
	{
		private event LoadStartHandler m_OnLoadStart;

		public event LoadStartHandler OnLoadStart
		{
			add
			{
				m_OnLoadStart += value;
			}
			remove
			{
				m_OnLoadStart -= value;
			}
		}

		protected void raise_m_OnLoadStart(object value0, ILoadEventArgs value1)
		{
			// Reading the delegate into a local keeps the null check and the call on the same
			// snapshot. An exception from a handler stops the remaining handlers and reaches the
			// caller.
			LoadStartHandler loadStartHandler = m_OnLoadStart;
			loadStartHandler?.Invoke(value0, value1);
		}

		/// <summary>
		/// Sender is ignored, so subscribers always see this object.
		/// </summary>
		public void raise_OnLoadStart(object Sender, ILoadEventArgs Param)
		{
			LoadStartHandler loadStartHandler = m_OnLoadStart;
			loadStartHandler?.Invoke(this, Param);
		}

		private event LoadEndHandler m_OnLoadEnd;

		public event LoadEndHandler OnLoadEnd
		{
			add
			{
				m_OnLoadEnd += value;
			}
			remove
			{
				m_OnLoadEnd -= value;
			}
		}

		protected void raise_m_OnLoadEnd(object value0, ILoadEventArgs value1)
		{
			LoadEndHandler loadEndHandler = m_OnLoadEnd;
			loadEndHandler?.Invoke(value0, value1);
		}

		public void raise_OnLoadEnd(object Sender, ILoadEventArgs Param)
		{
			LoadEndHandler loadEndHandler = m_OnLoadEnd;
			loadEndHandler?.Invoke(this, Param);
		}

		private event LoadingHandler m_OnLoading;

		public event LoadingHandler OnLoading
		{
			add
			{
				m_OnLoading += value;
			}
			remove
			{
				m_OnLoading -= value;
			}
		}

		protected void raise_m_OnLoading(object value0, ILoadEventArgs value1)
		{
			LoadingHandler loadingHandler = m_OnLoading;
			loadingHandler?.Invoke(value0, value1);
		}

		public void raise_OnLoading(object Sender, ILoadEventArgs Param)
		{
			LoadingHandler loadingHandler = m_OnLoading;
			loadingHandler?.Invoke(this, Param);
		}

		private event LoadCancelHandler m_OnLoadCanceled;

		public event LoadCancelHandler OnLoadCanceled
		{
			add
			{
				m_OnLoadCanceled += value;
			}
			remove
			{
				m_OnLoadCanceled -= value;
			}
		}

		/// <summary>
		/// Cancel and resume carry only the sender, with no event arguments.
		/// </summary>
		protected void raise_m_OnLoadCanceled(object value0)
		{
			LoadCancelHandler loadCancelHandler = m_OnLoadCanceled;
			loadCancelHandler?.Invoke(value0);
		}

		public void raise_OnLoadCanceled(object Sender)
		{
			LoadCancelHandler loadCancelHandler = m_OnLoadCanceled;
			loadCancelHandler?.Invoke(this);
		}

		private event LoadSuspendHandler m_OnLoadSuspend;

		public event LoadSuspendHandler OnLoadSuspend
		{
			add
			{
				m_OnLoadSuspend += value;
			}
			remove
			{
				m_OnLoadSuspend -= value;
			}
		}

		/// <summary>
		/// Suspend passes IShakeEventArgs, while the other load events pass ILoadEventArgs, so its
		/// handlers receive the shake argument type.
		/// </summary>
		protected void raise_m_OnLoadSuspend(object value0, IShakeEventArgs value1)
		{
			LoadSuspendHandler loadSuspendHandler = m_OnLoadSuspend;
			loadSuspendHandler?.Invoke(value0, value1);
		}

		public void raise_OnLoadSuspend(object Sender, IShakeEventArgs Param)
		{
			LoadSuspendHandler loadSuspendHandler = m_OnLoadSuspend;
			loadSuspendHandler?.Invoke(this, Param);
		}

		private event LoadResumeHandler m_OnLoadResume;

		public event LoadResumeHandler OnLoadResume
		{
			add
			{
				m_OnLoadResume += value;
			}
			remove
			{
				m_OnLoadResume -= value;
			}
		}

		protected void raise_m_OnLoadResume(object value0)
		{
			LoadResumeHandler loadResumeHandler = m_OnLoadResume;
			loadResumeHandler?.Invoke(value0);
		}

		public void raise_OnLoadResume(object Sender)
		{
			LoadResumeHandler loadResumeHandler = m_OnLoadResume;
			loadResumeHandler?.Invoke(this);
		}

		private event LoadErrorHandler m_OnLoadError;

		public event LoadErrorHandler OnLoadError
		{
			add
			{
				m_OnLoadError += value;
			}
			remove
			{
				m_OnLoadError -= value;
			}
		}

		protected void raise_m_OnLoadError(object value0, ILoadEventArgs value1)
		{
			LoadErrorHandler loadErrorHandler = m_OnLoadError;
			loadErrorHandler?.Invoke(value0, value1);
		}

		public void raise_OnLoadError(object Sender, ILoadEventArgs Param)
		{
			LoadErrorHandler loadErrorHandler = m_OnLoadError;
			loadErrorHandler?.Invoke(this, Param);
		}

		private event LoadTimelineStartHandler m_OnLoadTimelineStart;

		public event LoadTimelineStartHandler OnLoadTimelineStart
		{
			add
			{
				m_OnLoadTimelineStart += value;
			}
			remove
			{
				m_OnLoadTimelineStart -= value;
			}
		}

		protected void raise_m_OnLoadTimelineStart(object value0, ILoadEventArgs value1)
		{
			LoadTimelineStartHandler loadTimelineStartHandler = m_OnLoadTimelineStart;
			loadTimelineStartHandler?.Invoke(value0, value1);
		}

		public void raise_OnLoadTimelineStart(object Sender, ILoadEventArgs Param)
		{
			LoadTimelineStartHandler loadTimelineStartHandler = m_OnLoadTimelineStart;
			loadTimelineStartHandler?.Invoke(this, Param);
		}

		private event LoadTimelineEndHandler m_OnLoadTimelineEnd;

		public event LoadTimelineEndHandler OnLoadTimelineEnd
		{
			add
			{
				m_OnLoadTimelineEnd += value;
			}
			remove
			{
				m_OnLoadTimelineEnd -= value;
			}
		}

		protected void raise_m_OnLoadTimelineEnd(object value0, ILoadEventArgs value1)
		{
			LoadTimelineEndHandler loadTimelineEndHandler = m_OnLoadTimelineEnd;
			loadTimelineEndHandler?.Invoke(value0, value1);
		}

		public void raise_OnLoadTimelineEnd(object Sender, ILoadEventArgs Param)
		{
			LoadTimelineEndHandler loadTimelineEndHandler = m_OnLoadTimelineEnd;
			loadTimelineEndHandler?.Invoke(this, Param);
		}

		/// <summary>
		/// Dispose(true) releases nothing and leaves every subscription attached, so events can
		/// still be raised after disposal. U1 only affects how the flag is marshalled across an
		/// interop boundary.
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
		{
		}

		/// <summary>
		/// The class declares no finalizer, so SuppressFinalize only completes the usual dispose
		/// pattern.
		/// </summary>
		public void Dispose()
		{
			Dispose(e: true);
			GC.SuppressFinalize(this);
		}
	}
}
