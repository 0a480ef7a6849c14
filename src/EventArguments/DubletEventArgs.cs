/*
 * Event data with one flag, ErDublet, which is false until a handler sets it.
 */
using System;
using OZ_Contest.Entities;

namespace OZ_Contest.EventArguments
{
    public class DubletEventArgs : EventArgs
    {
        protected bool erDublet = false;
        public DubletEventArgs() { }
        public bool ErDublet { get { return erDublet; } set { erDublet = value; } }
        
    }
}
