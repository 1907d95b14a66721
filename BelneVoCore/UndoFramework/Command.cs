namespace BelneVo.Core.UndoFramework
{
    /// <summary>
    /// Base of the undoable commands: ExecuteCore does the work, UnExecuteCore takes it back; a
    /// command that overrides neither does nothing in that direction.
    /// </summary>
    public abstract class Command : ICommand, IAction
    {
        public virtual string GetText()
        {
            return GetType().Name;
        }

        public virtual bool CanExecute()
        {
            return true;
        }

        public virtual bool CanUnExecute()
        {
            return true;
        }

        public void Execute()
        {
            ExecuteCore();
        }

        public void UnExecute()
        {
            UnExecuteCore();
        }

        protected virtual void ExecuteCore()
        {
        }

        protected virtual void UnExecuteCore()
        {
        }
    }
}
