namespace Helper
{
    public delegate void IdleStateEventHandler();
    public delegate void AddStateEventHandler();
    public delegate void EditStateEventHandler();
    public delegate void DeleteStateEventHandler();
    public delegate void SaveStateEventHandler();
    public delegate void CancelStateEventHandler();

    /// <summary>
    /// The state of a data-entry screen. SetState keeps the state it leaves in OldState, takes the
    /// new one and raises that state's event, whose handler lays the screen out for it; a handler
    /// may set another state in turn (a refused save goes back to OldState). A screen starts Idle.
    /// </summary>
    public class CState
    {
        private EnumFormState currentState = EnumFormState.Idle;
        private EnumFormState oldState = EnumFormState.Idle;

        public event IdleStateEventHandler OnIdle;
        public event AddStateEventHandler OnAddState;
        public event EditStateEventHandler OnEditState;
        public event DeleteStateEventHandler OnDeleteState;
        public event SaveStateEventHandler OnSaveState;
        public event CancelStateEventHandler OnCancel;

        public EnumFormState CurrentState
        {
            get { return currentState; }
        }

        public EnumFormState OldState
        {
            get { return oldState; }
        }

        public void SetState(EnumFormState state)
        {
            oldState = currentState;
            currentState = state;
            switch (state)
            {
                case EnumFormState.Idle:
                    if (OnIdle != null) OnIdle();
                    break;
                case EnumFormState.Add:
                    if (OnAddState != null) OnAddState();
                    break;
                case EnumFormState.Edit:
                    if (OnEditState != null) OnEditState();
                    break;
                case EnumFormState.Delete:
                    if (OnDeleteState != null) OnDeleteState();
                    break;
                case EnumFormState.Save:
                    if (OnSaveState != null) OnSaveState();
                    break;
                case EnumFormState.Cancel:
                    if (OnCancel != null) OnCancel();
                    break;
            }
        }
    }
}
