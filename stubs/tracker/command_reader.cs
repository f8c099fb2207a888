// Part of the stand-in tracker: cuts the bytes received into commands, "#" up to a ";" that is not
// escaped as "\;" (an event SMS text may hold one). A "#" inside quotes (a USSD request) is part of
// the command.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace stubs
{
    class command_reader
    {
        readonly StringBuilder pending = new StringBuilder();

        public List<string> Add(byte[] data, int count)
        {
            return Add(Encoding.UTF8.GetString(data, 0, count));
        }

        public List<string> Add(string text)
        {
            List<string> bodies = new List<string>();
            foreach (char c in text)
            {
                if (c == '#' && pending.ToString().Count(q => q == '"') % 2 == 0)
                    pending.Clear().Append(c);
                else if (pending.Length > 0 && c == ';' && pending[pending.Length - 1] != '\\')
                {
                    bodies.Add(pending.ToString(1, pending.Length - 1));
                    pending.Clear();
                }
                else if (pending.Length > 0)
                    pending.Append(c);
            }
            return bodies;
        }
    }
}
