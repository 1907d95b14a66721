namespace BelneVo.Core.UndoFramework
{
    /// <summary>
    /// A command the designer executes through its action manager.
    /// </summary>
    public interface ICommand
    {
    }

    /// <summary>
    /// A step of the undo history: done, undone and done again.
    /// </summary>
    public interface IAction
    {
        bool CanExecute();

        bool CanUnExecute();

        void Execute();

        void UnExecute();
    }
}
