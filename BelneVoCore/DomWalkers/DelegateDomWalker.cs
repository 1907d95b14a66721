using System;
using BelneVo.Core.Path;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.DomWalkers
{
    /// <summary>
    /// One element the walker is at.
    /// </summary>
    public class ParseNodeContext
    {
        public IBrowserElement NativeElement { get; set; }
    }

    /// <summary>
    /// Walks the elements of the context's document in document order and hands each to the
    /// callback; the walk stops when the callback returns false.
    /// </summary>
    public class DelegateDomWalker
    {
        private readonly Func<ParseNodeContext, bool> _callback;
        private Context _context;

        public DelegateDomWalker(Func<ParseNodeContext, bool> callback)
        {
            _callback = callback;
        }

        public void Init(Context ctx)
        {
            _context = ctx;
        }

        public void Start()
        {
            if (_context == null || _context.Document == null)
                return;
            foreach (var element in BrowserPathUtils.Descendants(_context.Document))
            {
                if (!_callback(new ParseNodeContext { NativeElement = element }))
                    break;
            }
        }
    }
}
