/*
 * Holds seven shake-lifecycle events: error, start, shaking, end, cancel, suspend and resume. Each
 * is a public event over a private delegate, with a protected raiser that forwards the caller's
 * sender and a public raiser that passes this object instead. Start and shaking handlers also get
 * an IsCancel value along with the IShakeEventArgs. Cancel and resume handlers get only the
 * sender. Dispose does no work, so handlers stay attached after it.
 */
using System;
using System.Runtime.InteropServices;

namespace Qualeno.DataSource.ProjectData
{
	public sealed class ShakeHandler : IDisposable
	{
		/// <summary>
		/// Backing delegate for OnShakeError, null while no handler is attached.
		/// </summary>
		private event ShakeErrorHandler m_OnShakeError;

		public event ShakeErrorHandler OnShakeError
		{
			add
			{
				m_OnShakeError += value;
			}
			remove
			{
				m_OnShakeError -= value;
			}
		}

		protected void raise_m_OnShakeError(object Sender, IShakeEventArgs Param)
		{
			// ?. reads the delegate once, so a handler removed on another thread between the
			// check and the call cannot cause a null reference. If one handler throws, later
			// handlers do not run.
			m_OnShakeError?.Invoke(Sender, Param);
		}

		/// <summary>
		/// Ignores Sender and hands this ShakeHandler to every handler.
		/// </summary>
		public void raise_OnShakeError(object Sender, IShakeEventArgs Param)
		{
			m_OnShakeError?.Invoke(this, Param);
		}

		private event ShakeStartHandler m_OnShakeStart;

		public event ShakeStartHandler OnShakeStart
		{
			add
			{
				m_OnShakeStart += value;
			}
			remove
			{
				m_OnShakeStart -= value;
			}
		}

		/// <summary>
		/// IsCancel is a boxed ValueType passed unchanged to each handler in the invocation list,
		/// so all of them see the same box.
		/// </summary>
		protected void raise_m_OnShakeStart(object Sender, IShakeEventArgs Param, ValueType IsCancel)
		{
			m_OnShakeStart?.Invoke(Sender, Param, IsCancel);
		}

		/// <summary>
		/// [Out] is an interop marshaling attribute, not the C# out modifier, so IsCancel is still
		/// passed by value and this call never reassigns the caller's variable.
		/// </summary>
		public void raise_OnShakeStart(object Sender, IShakeEventArgs Param, [Out] ValueType IsCancel)
		{
			m_OnShakeStart?.Invoke(this, Param, IsCancel);
		}

		private event ShakeEndHandler m_OnShakeEnd;

		public event ShakeEndHandler OnShakeEnd
		{
			add
			{
				m_OnShakeEnd += value;
			}
			remove
			{
				m_OnShakeEnd -= value;
			}
		}

		protected void raise_m_OnShakeEnd(object Sender, IShakeEventArgs Param)
		{
			m_OnShakeEnd?.Invoke(Sender, Param);
		}

		/// <summary>
		/// End handlers get the IShakeEventArgs but no IsCancel value.
		/// </summary>
		public void raise_OnShakeEnd(object Sender, IShakeEventArgs Param)
		{
			m_OnShakeEnd?.Invoke(this, Param);
		}

		private event ShakingHandler m_OnShaking;

		public event ShakingHandler OnShaking
		{
			add
			{
				m_OnShaking += value;
			}
			remove
			{
				m_OnShaking -= value;
			}
		}

		protected void raise_m_OnShaking(object Sender, IShakeEventArgs Param, ValueType IsCancel)
		{
			m_OnShaking?.Invoke(Sender, Param, IsCancel);
		}

		/// <summary>
		/// Handles IsCancel the same way as raise_OnShakeStart and passes this object instead of
		/// Sender.
		/// </summary>
		public void raise_OnShaking(object Sender, IShakeEventArgs Param, [Out] ValueType IsCancel)
		{
			m_OnShaking?.Invoke(this, Param, IsCancel);
		}

		private event ShakeCanceledHandler m_OnShakeCanceled;

		public event ShakeCanceledHandler OnShakeCanceled
		{
			add
			{
				m_OnShakeCanceled += value;
			}
			remove
			{
				m_OnShakeCanceled -= value;
			}
		}

		protected void raise_m_OnShakeCanceled(object Sender)
		{
			m_OnShakeCanceled?.Invoke(Sender);
		}

		/// <summary>
		/// Cancel handlers receive only this object as sender.
		/// </summary>
		public void raise_OnShakeCanceled(object Sender)
		{
			m_OnShakeCanceled?.Invoke(this);
		}

		private event ShakeSuspendHandler m_OnShakeSuspend;

		public event ShakeSuspendHandler OnShakeSuspend
		{
			add
			{
				m_OnShakeSuspend += value;
			}
			remove
			{
				m_OnShakeSuspend -= value;
			}
		}

		protected void raise_m_OnShakeSuspend(object Sender, IShakeEventArgs Param)
		{
			m_OnShakeSuspend?.Invoke(Sender, Param);
		}

		/// <summary>
		/// Suspend passes the IShakeEventArgs on with this object as sender.
		/// </summary>
		public void raise_OnShakeSuspend(object Sender, IShakeEventArgs Param)
		{
			m_OnShakeSuspend?.Invoke(this, Param);
		}

		private event ShakeResumeHandler m_OnShakeResume;

		public event ShakeResumeHandler OnShakeResume
		{
			add
			{
				m_OnShakeResume += value;
			}
			remove
			{
				m_OnShakeResume -= value;
			}
		}

		protected void raise_m_OnShakeResume(object Sender)
		{
			m_OnShakeResume?.Invoke(Sender);
		}

		public void raise_OnShakeResume(object Sender)
		{
			// Resume, like cancel, carries no event arguments.
			m_OnShakeResume?.Invoke(this);
		}

		/// <summary>
		/// Empty, so disposing releases nothing and leaves every subscription in place.
		/// </summary>
		protected void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			// Tells the runtime not to finalize this object after explicit disposal.
			GC.SuppressFinalize(this);
		}
	}
}
