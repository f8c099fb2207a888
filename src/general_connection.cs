/*
 * Base connection whose virtual methods do nothing: Write discards data, Read returns null and
 * IsConnected returns false unless a subclass overrides them.
 */
using System;
using System.Collections.Generic;

namespace obtelor
{
    public class general_connection : IDisposable
    {
        public general_connection() { }

        ~general_connection() { }

        public virtual void Dispose() { }

        public virtual void Write(List<Byte> data) { }

        public virtual List<Byte> Read() { return null; }

        public virtual bool IsConnected() { return false; }
    }
}
