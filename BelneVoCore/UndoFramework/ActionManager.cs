using System.Collections.Generic;
using System.Linq;

namespace BelneVo.Core.UndoFramework
{
    /// <summary>
    /// The actions done, oldest first; Position counts those not undone. Recording a new action
    /// drops the undone ones, so they can no longer be redone.
    /// </summary>
    public class ActionHistory
    {
        private readonly List<IAction> _actions = new List<IAction>();

        public int Position { get; private set; }

        public int Count
        {
            get { return _actions.Count; }
        }

        public void Add(IAction action)
        {
            _actions.RemoveRange(Position, _actions.Count - Position);
            _actions.Add(action);
            Position++;
        }

        /// <summary>
        /// The action to undo next, moving back past it; null when none is left.
        /// </summary>
        public IAction MoveBack()
        {
            return Position == 0 ? null : _actions[--Position];
        }

        /// <summary>
        /// The action to redo next, moving forward past it; null when none is left.
        /// </summary>
        public IAction MoveForward()
        {
            return Position == _actions.Count ? null : _actions[Position++];
        }

        /// <summary>
        /// The latest action of type T that is not undone, or null.
        /// </summary>
        public IAction GetLastAction<T>() where T : IAction
        {
            return _actions.Take(Position).LastOrDefault(a => a is T);
        }
    }

    /// <summary>
    /// Executes actions and keeps them in its history for undo and redo.
    /// </summary>
    public class ActionManager
    {
        public ActionManager()
        {
            History = new ActionHistory();
        }

        public ActionHistory History { get; private set; }

        /// <summary>
        /// Executes the action and records it; an action that cannot execute now is left out.
        /// </summary>
        public void RecordAction(IAction action)
        {
            if (!action.CanExecute())
                return;
            action.Execute();
            History.Add(action);
        }

        /// <summary>
        /// Takes back the latest action not undone; one that cannot be taken back stays done.
        /// </summary>
        public void Undo()
        {
            IAction action = History.MoveBack();
            if (action == null)
                return;
            if (!action.CanUnExecute())
            {
                History.MoveForward();
                return;
            }
            action.UnExecute();
        }

        public void Redo()
        {
            IAction action = History.MoveForward();
            if (action != null)
                action.Execute();
        }
    }
}
