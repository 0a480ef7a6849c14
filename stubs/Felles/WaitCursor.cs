// Stand-in for the outside Felles library: shows the wait cursor until disposed.
using System;
using System.Windows.Forms;

namespace Felles
{
    public class WaitCursor : IDisposable
    {
        private readonly Cursor m_tidligere;

        public WaitCursor()
        {
            m_tidligere = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = m_tidligere;
        }
    }
}
