using System;
using System.Collections.Generic;
using System.Text;

namespace obtelor.tests
{
    /// <summary>
    /// A connection, opened on the cable as Connect opens it, whose device answers each command as the test scripts.
    /// </summary>
    class scripted_device : serial_connection
    {
        readonly Func<string, string> answer;
        readonly Queue<byte> pending = new Queue<byte>();

        public scripted_device(Func<string, string> answer) : base(tracker_stub.cable, 115200)
        {
            this.answer = answer;
        }

        public override void Write(List<byte> data)
        {
            lock (pending)
                foreach (byte b in Encoding.UTF8.GetBytes(answer(Encoding.UTF8.GetString(data.ToArray()))))
                    pending.Enqueue(b);
        }

        public override List<byte> Read()
        {
            lock (pending)
            {
                if (pending.Count == 0)
                    return null;
                List<byte> res = new List<byte>(pending);
                pending.Clear();
                return res;
            }
        }
    }
}
