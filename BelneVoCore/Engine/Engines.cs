using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BelneVo.Core.Classes;
using BelneVo.Core.Fields;
using BelneVo.Core.Filters;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Engine
{
    /// <summary>
    /// Runs the actions of a container on a document in their order; an action that triggers
    /// (ActionResult.Trigger) and holds actions itself has them run next.
    /// </summary>
    public class ActionEngine
    {
        private readonly Context _context;
        private List<ActionBase> _actions;

        private ActionEngine(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// An engine for the document, or null without one.
        /// </summary>
        public static ActionEngine Create(Context ctx, IBrowserDocument document)
        {
            if (ctx == null || document == null)
                return null;
            return new ActionEngine(ctx);
        }

        /// <summary>
        /// Takes the enabled actions of the container; false when one of them cannot be
        /// initialised.
        /// </summary>
        public bool InitActions(IActionsContainer container)
        {
            _actions = GetActions(container);
            return _actions != null;
        }

        private List<ActionBase> GetActions(IActionsContainer container)
        {
            var actions = container.Actions.Where(a => a.Enabled).ToList();
            return actions.All(a => a.Init(_context)) ? actions : null;
        }

        /// <summary>
        /// Runs the actions; with async, on a background thread.
        /// </summary>
        public void ExecuteActions(bool async)
        {
            if (async)
                new Thread(() => Execute(_actions)) { IsBackground = true }.Start();
            else
                Execute(_actions);
        }

        private void Execute(List<ActionBase> actions)
        {
            foreach (var action in actions)
            {
                var result = action.MainProcess(new ActionResult());
                var container = action as IActionsContainer;
                var children = result.Trigger && container != null && container.Actions != null ? GetActions(container) : null;
                if (children != null)
                    Execute(children);
            }
        }
    }

    /// <summary>
    /// The elements a node selects in the context's document: those of its root filter, or, for
    /// a field without one, those at its path (a pattern when the field is multiple).
    /// </summary>
    public class ElementFilterEngine
    {
        protected Context Context { get; private set; }

        public void Init(Context ctx)
        {
            Context = ctx;
        }

        public virtual List<IBrowserElement> GetElements(IFilterable node)
        {
            var filter = node == null ? null : node.RootFilter;
            var field = node as Field;
            if (filter == null && field != null && !string.IsNullOrEmpty(field.Path))
                filter = MultiPathFilter.Create(Context, new List<string> { field.Path }, field.Multiple);
            return filter == null ? new List<IBrowserElement>() : filter.SelectAllElements(Context);
        }
    }

    /// <summary>
    /// An ElementFilterEngine that also highlights the elements it finds.
    /// </summary>
    public class HighlightFilterEngine : ElementFilterEngine
    {
        public override List<IBrowserElement> GetElements(IFilterable node)
        {
            var elements = base.GetElements(node);
            foreach (var element in elements)
                new OverlayHighlight(element).Show();
            return elements;
        }
    }
}
