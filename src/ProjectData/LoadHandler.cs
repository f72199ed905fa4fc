/*
 * Holds nine load-lifecycle events: start, loading, end, cancel, suspend, resume, error, timeline
 * start and timeline end. Each public event forwards add and remove to a private delegate, and the
 * class fires it through one of two raisers. The protected raiser passes the caller's sender to
 * handlers, while the public raiser substitutes this LoadHandler. Because the class is sealed, the
 * protected raisers can be called only from inside it. No raiser checks state, so the events can
 * fire in any order.
 */
using System;

namespace Qualeno.DataSource.ProjectData
{
	public sealed class LoadHandler : IDisposable
	{
		/// <summary>
		/// Backing delegate for OnLoadStart. It stays null until a handler is added, and every
		/// raise of the event goes through it.
		/// </summary>
		private event LoadStartHandler m_OnLoadStart;

		public event LoadStartHandler OnLoadStart
		{
			add
			{
				// Adding the same delegate twice makes it run twice per raise, and removing it
				// once drops only one copy.
				m_OnLoadStart += value;
			}
			remove
			{
				m_OnLoadStart -= value;
			}
		}

		protected void raise_m_OnLoadStart(object Sender, ILoadEventArgs Param)
		{
			// ?. reads the delegate once, so the null check and the call use the same snapshot.
			// An exception from a handler stops the remaining handlers and reaches the caller.
			m_OnLoadStart?.Invoke(Sender, Param);
		}

		/// <summary>
		/// The Sender argument is ignored, so handlers always receive this LoadHandler as sender.
		/// Nothing happens when no handler is attached.
		/// </summary>
		public void raise_OnLoadStart(object Sender, ILoadEventArgs Param)
		{
			m_OnLoadStart?.Invoke(this, Param);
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

		protected void raise_m_OnLoadEnd(object Sender, ILoadEventArgs Param)
		{
			m_OnLoadEnd?.Invoke(Sender, Param);
		}

		/// <summary>
		/// Sends this object as sender in the same way as raise_OnLoadStart.
		/// </summary>
		public void raise_OnLoadEnd(object Sender, ILoadEventArgs Param)
		{
			m_OnLoadEnd?.Invoke(this, Param);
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

		protected void raise_m_OnLoading(object Sender, ILoadEventArgs Param)
		{
			m_OnLoading?.Invoke(Sender, Param);
		}

		public void raise_OnLoading(object Sender, ILoadEventArgs Param)
		{
			m_OnLoading?.Invoke(this, Param);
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
		/// Cancel handlers get only a sender and no event arguments.
		/// </summary>
		protected void raise_m_OnLoadCanceled(object Sender)
		{
			m_OnLoadCanceled?.Invoke(Sender);
		}

		/// <summary>
		/// Passes this object, not Sender, to the cancel handlers.
		/// </summary>
		public void raise_OnLoadCanceled(object Sender)
		{
			m_OnLoadCanceled?.Invoke(this);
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
		/// The suspend event carries IShakeEventArgs rather than the ILoadEventArgs used by the
		/// other load events.
		/// </summary>
		protected void raise_m_OnLoadSuspend(object Sender, IShakeEventArgs Param)
		{
			m_OnLoadSuspend?.Invoke(Sender, Param);
		}

		public void raise_OnLoadSuspend(object Sender, IShakeEventArgs Param)
		{
			m_OnLoadSuspend?.Invoke(this, Param);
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

		protected void raise_m_OnLoadResume(object Sender)
		{
			m_OnLoadResume?.Invoke(Sender);
		}

		/// <summary>
		/// Resume handlers, like cancel handlers, receive only this object as sender.
		/// </summary>
		public void raise_OnLoadResume(object Sender)
		{
			m_OnLoadResume?.Invoke(this);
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

		protected void raise_m_OnLoadError(object Sender, ILoadEventArgs Param)
		{
			m_OnLoadError?.Invoke(Sender, Param);
		}

		/// <summary>
		/// Error handlers get the same ILoadEventArgs shape as start and end, with this object as
		/// sender.
		/// </summary>
		public void raise_OnLoadError(object Sender, ILoadEventArgs Param)
		{
			m_OnLoadError?.Invoke(this, Param);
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

		protected void raise_m_OnLoadTimelineStart(object Sender, ILoadEventArgs Param)
		{
			m_OnLoadTimelineStart?.Invoke(Sender, Param);
		}

		/// <summary>
		/// Timeline start and end are separate from OnLoadStart and OnLoadEnd, and raising one
		/// never raises the other.
		/// </summary>
		public void raise_OnLoadTimelineStart(object Sender, ILoadEventArgs Param)
		{
			m_OnLoadTimelineStart?.Invoke(this, Param);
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

		protected void raise_m_OnLoadTimelineEnd(object Sender, ILoadEventArgs Param)
		{
			m_OnLoadTimelineEnd?.Invoke(Sender, Param);
		}

		public void raise_OnLoadTimelineEnd(object Sender, ILoadEventArgs Param)
		{
			m_OnLoadTimelineEnd?.Invoke(this, Param);
		}

		/// <summary>
		/// Dispose(true) releases nothing and leaves every subscription attached, so events can
		/// still be raised after disposal.
		/// </summary>
		protected void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			// Calling Dispose has no effect on subscriptions or on later raises.
			Dispose(true);
			// Tells the runtime not to finalize this object after explicit disposal.
			GC.SuppressFinalize(this);
		}
	}
}
