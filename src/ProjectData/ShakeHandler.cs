using System;
using System.Runtime.InteropServices;

namespace Qualeno.DataSource.ProjectData
{
	/// <summary>
	/// Event hub for the shake stages. Each stage has a public raiser that always reports this
	/// instance as sender, and a protected one that passes on the given sender. Raising a stage
	/// with no subscribers does nothing.
	/// </summary>
	public sealed class ShakeHandler : IDisposable
	{
		/// <summary>
		/// Handlers are stored in this field-like event, whose generated add and remove are
		/// thread-safe. The public event only forwards to it.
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

		protected void raise_m_OnShakeError(object value0, IShakeEventArgs value1)
		{
			// Copying the delegate first means a handler removed on another thread between the
			// check and the call cannot cause a null reference. If one handler throws, later
			// handlers do not run.
			ShakeErrorHandler shakeErrorHandler = m_OnShakeError;
			shakeErrorHandler?.Invoke(value0, value1);
		}

		/// <summary>
		/// Sender is ignored, so subscribers always receive this object.
		/// </summary>
		public void raise_OnShakeError(object Sender, IShakeEventArgs Param)
		{
			ShakeErrorHandler shakeErrorHandler = m_OnShakeError;
			shakeErrorHandler?.Invoke(this, Param);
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

		protected void raise_m_OnShakeStart(object value0, IShakeEventArgs value1, ValueType value2)
		{
			ShakeStartHandler shakeStartHandler = m_OnShakeStart;
			shakeStartHandler?.Invoke(value0, value1, value2);
		}

		/// <summary>
		/// [Out] only adds metadata here. IsCancel is an ordinary by-value parameter, so every
		/// handler gets the same object and this method never assigns it.
		/// </summary>
		public void raise_OnShakeStart(object Sender, IShakeEventArgs Param, [Out] ValueType IsCancel)
		{
			ShakeStartHandler shakeStartHandler = m_OnShakeStart;
			shakeStartHandler?.Invoke(this, Param, IsCancel);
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

		protected void raise_m_OnShakeEnd(object value0, IShakeEventArgs value1)
		{
			ShakeEndHandler shakeEndHandler = m_OnShakeEnd;
			shakeEndHandler?.Invoke(value0, value1);
		}

		public void raise_OnShakeEnd(object Sender, IShakeEventArgs Param)
		{
			ShakeEndHandler shakeEndHandler = m_OnShakeEnd;
			shakeEndHandler?.Invoke(this, Param);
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

		protected void raise_m_OnShaking(object value0, IShakeEventArgs value1, ValueType value2)
		{
			ShakingHandler shakingHandler = m_OnShaking;
			shakingHandler?.Invoke(value0, value1, value2);
		}

		public void raise_OnShaking(object Sender, IShakeEventArgs Param, [Out] ValueType IsCancel)
		{
			ShakingHandler shakingHandler = m_OnShaking;
			shakingHandler?.Invoke(this, Param, IsCancel);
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

		protected void raise_m_OnShakeCanceled(object value0)
		{
			ShakeCanceledHandler shakeCanceledHandler = m_OnShakeCanceled;
			shakeCanceledHandler?.Invoke(value0);
		}

		public void raise_OnShakeCanceled(object Sender)
		{
			ShakeCanceledHandler shakeCanceledHandler = m_OnShakeCanceled;
			shakeCanceledHandler?.Invoke(this);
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

		protected void raise_m_OnShakeSuspend(object value0, IShakeEventArgs value1)
		{
			ShakeSuspendHandler shakeSuspendHandler = m_OnShakeSuspend;
			shakeSuspendHandler?.Invoke(value0, value1);
		}

		public void raise_OnShakeSuspend(object Sender, IShakeEventArgs Param)
		{
			ShakeSuspendHandler shakeSuspendHandler = m_OnShakeSuspend;
			shakeSuspendHandler?.Invoke(this, Param);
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

		protected void raise_m_OnShakeResume(object value0)
		{
			ShakeResumeHandler shakeResumeHandler = m_OnShakeResume;
			shakeResumeHandler?.Invoke(value0);
		}

		public void raise_OnShakeResume(object Sender)
		{
			ShakeResumeHandler shakeResumeHandler = m_OnShakeResume;
			shakeResumeHandler?.Invoke(this);
		}

		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool e)
		{
		}

		public void Dispose()
		{
			Dispose(e: true);
			GC.SuppressFinalize(this);
		}
	}
}
