/*
 * Normalizes one supported-command entry: the command text gets a leading # if it lacks one, and
 * the status text is classified as add, del or invalid.
 */
using System;

namespace obtelor {
    class command_support {
        public enum CommandSupportStatus {
            add,
            del,
            invalid
        }

        private CommandSupportStatus status = CommandSupportStatus.invalid;
        private string command = "";

        public CommandSupportStatus Status { get { return status; } }
        public string Command { get { return command; } }

        public command_support(string cmd_str, string status_str) {
            command = cmd_str;
            // Проверяем, что команда начинается с #
            if(command[0] != '#') {
                command = "#" + command;
            }
            

            // Обрабатываем статус
            if (status_str.ToLower().Contains("add")) {
                status = CommandSupportStatus.add;
            } else if(status_str.ToLower().Contains("del")) {
                status = CommandSupportStatus.del;
            }
        }
    }
}
