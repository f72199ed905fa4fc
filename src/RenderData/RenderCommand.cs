namespace Qualeno.DataSource.RenderData
{
	/// <summary>
	/// Raised with the RenderCommand whose state changed.
	/// </summary>
	public delegate void RenderCommandChange(RenderCommand Sender);

	/// <summary>
	/// The command that IRenderOperator.Operate hands out. ID starts at idNone and State at
	/// psInit; setting State to another value raises OnRenderCommandChange with this command.
	/// </summary>
	public sealed class RenderCommand
	{
		private RenderCommandID m_ID;
		private RenderState m_State;

		public RenderCommand()
		{
			m_ID = RenderCommandID.idNone;
			m_State = RenderState.psInit;
		}

		public event RenderCommandChange OnRenderCommandChange = null;

		private void raise_OnRenderCommandChange(RenderCommand Sender)
		{
			RenderCommandChange handler = OnRenderCommandChange;
			if (handler != null)
				handler(Sender);
		}

		public RenderCommandID ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public RenderState State
		{
			get { return m_State; }
			set
			{
				if (m_State != value)
				{
					m_State = value;
					raise_OnRenderCommandChange(this);
				}
			}
		}
	}
}
