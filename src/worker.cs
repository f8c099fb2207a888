/*
 * Runs one configuration job against a device: it either writes a set of parameter values or reads
 * them back, over an SMS, CSD, serial or display-only connection. The constructor turns the
 * supplied parameter dictionary into a list of text commands. Each later call to Process advances
 * a step-at-a-time state machine that connects, sends one command, collects the reply in a string
 * buffer and parses it. Parsed values go to AskResult, and parameters whose reply was rejected go
 * to ParametersWithError. Commands that keep failing are queued and re-sent in later passes, and
 * IsWorking turns false when the job stops.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static obtelor.device_config;
using System.IO.Ports;
using System.Diagnostics;

namespace obtelor
{
    /// <summary>
    /// Holds the whole job state in fields, so one instance serves one job. Process must be called
    /// repeatedly; each call runs the case for the current state of WriteConfig or ReadConfig and
    /// usually moves to the next state. Status, result, error text, isError, isWorking and
    /// askResult are written under locker. The constructor, Process and their helpers change the
    /// other fields directly. Dispose releases the connection unless it has the same type as the
    /// shared globals.connection.
    /// </summary>
    public class worker : IDisposable
    {
        /// <summary>
        /// Commands that used up their sends in the current pass. checkUnsentCommands makes them
        /// the command list for the next pass and then empties this list. If the pass limit has
        /// been reached, they stay here when the job stops.
        /// </summary>
        private List<CurrentCommand> commandsToRepeat = new List<CurrentCommand>();
        /// <summary>
        /// Parameters whose last complete reply was judged bad. A later accepted reply for the same
        /// command removes them again, so at the end the list holds only parameters that are still
        /// failing. MarkUnmarkParametersWithError never adds a key twice.
        /// </summary>
        private List<Parameter> parametersWithError = new List<Parameter>();

        private const int ChecksumLength = 0;
        private const int ResponseLength = 4;
        /// <summary>
        /// Fallback reply timeout. It is used when the transport is none, or when reading the
        /// per-transport setting in the constructor throws.
        /// </summary>
        private const int DefaultTimeoutValue = 30000;
        /// <summary>
        /// Value given to waitTimer. It sets the pause the state machine takes in the wait state
        /// after a command is finished or queued, before it fetches the next one.
        /// </summary>
        private const int WaitTimeoutValue = 10;
        /// <summary>
        /// Limits two counters. Within a pass, a command is sent until errorNumber reaches this
        /// value. The failed-command list is re-run until loopNumber reaches it. With 3, a command
        /// that keeps failing gets 3 sends per pass over 3 passes, so 9 sends in all.
        /// </summary>
        private const int MaxErrorNumber = 3;

        private string serialPort = "";
        private string targetPhone = "";
        private JobType jobType = JobType.writeConfig;
        private TransportType transportType = TransportType.sms;
        /// <summary>
        /// Both state fields start at init. Only the one that matches jobType ever advances,
        /// because Process dispatches on jobType alone.
        /// </summary>
        private StateWriteConfig stateWriteConfig = StateWriteConfig.init;
        private StateReadConfig stateReadConfig = StateReadConfig.init;
        /// <summary>
        /// Active transport. CreateConnection either builds it or, for CSD and serial, takes the
        /// object already held in globals.connection. Close compares types with that shared object
        /// to decide whether to dispose it.
        /// </summary>
        private general_connection connection = null;
        /// <summary>
        /// Private copy of the caller's dictionary. CreateCommand removes keys as it turns them
        /// into commands, so the caller's own dictionary is never changed. After the constructor
        /// this copy is normally empty.
        /// </summary>
        private Dictionary<Parameter, string> parameters = null;
        /// <summary>
        /// Status, result and errorString are written only through SayStatus, SayResult and
        /// SayError, which take locker. The public getters read them without it.
        /// </summary>
        private string status = "";
        private string result = "";
        private string errorString = "";
        /// <summary>
        /// Guards the values a caller reads through the public properties while Process runs. It
        /// also guards isWorking in the stop state.
        /// </summary>
        private object locker = new object();
        /// <summary>
        /// Starts true, so a caller polling IsWorking keeps calling Process. Only the stop state
        /// sets it false, and only once.
        /// </summary>
        private bool isWorking = true;
        /// <summary>
        /// Set by SayError when the message is not empty, and by both error states. Nothing in this
        /// class ever sets it back to false.
        /// </summary>
        private bool isError = false;
        /// <summary>
        /// Reply text gathered for the current send. PrepareToRead empties it, and ReadToBuffer
        /// appends every chunk read. A reply split over several reads is therefore parsed as a
        /// whole once its terminating ';' has arrived.
        /// </summary>
        private string responseStr = "";
        /// <summary>
        /// Values parsed from device replies, keyed by parameter. SetParameter overwrites an
        /// earlier value for the same key, so a re-sent command updates the entry instead of adding
        /// a second one.
        /// </summary>
        private Dictionary<Parameter, string> askResult = new Dictionary<Parameter, string>();
        /// <summary>
        /// Number of failed sends of the current command in this pass. The getCommand state resets
        /// it to 0, and the StoryBadCommandIfNeed methods increment it on each timeout or rejected
        /// reply.
        /// </summary>
        private int errorNumber = 0;
        private string imei = "";
        private int serialPortSpeed = 0;
        /// <summary>
        /// Started by PrepareWaitRead and PrepareWaitWrite. The wait state moves on to getCommand
        /// only once this timer reports a timeout.
        /// </summary>
        private timer waitTimer = new timer(WaitTimeoutValue);
        /// <summary>
        /// Number of commands in the initial list, set by MakeCommandsList. It is the denominator
        /// in the final summary text.
        /// </summary>
        private int totalCommandsNumber = 0;
        /// <summary>
        /// Accepted commands. A command counts once, in the step where its reply is accepted,
        /// whichever send or pass that was.
        /// </summary>
        private int completeCommandNumber = 0;
        /// <summary>
        /// Commands given up for good. A command counts here when it fails in the last pass
        /// (loopNumber 2 or more), or when the connection drops while its reply is awaited.
        /// </summary>
        private int incompleteCommandNumber = 0;
        /// <summary>
        /// Commands skipped because the support check rejected them. They are neither sent nor
        /// queued for a later pass.
        /// </summary>
        private int unsupportedCommandNumber = 0;
        /// <summary>
        /// Pass counter. It is 0 for the first run over the command list, and checkUnsentCommands
        /// raises it before each re-run of queued commands. CreateCommand counts commands only
        /// while it is 0.
        /// </summary>
        private int loopNumber = 0;
        /// <summary>
        /// Text of the command in progress and a short localized outcome label for it. Callers read
        /// both through Command and CommandResult.
        /// </summary>
        private string command = "";
        private string commandResult = "";
        /// <summary>
        /// Command being sent or parsed. ParseReadConfigResponse, IsContainsOneOfParametersSet and
        /// SaySetDefaultsResult read its keys. The getCommand state must therefore set it before
        /// any reply is examined.
        /// </summary>
        private CurrentCommand currentCommand = null;
        /// <summary>
        /// Initial command list built in the constructor. At the start of each later pass it is
        /// replaced by the queued failures.
        /// </summary>
        private List<CurrentCommand> commands = new List<CurrentCommand>();
        /// <summary>
        /// Position of the next command that GetCommand hands out. It is set back to 0 when queued
        /// commands start a new pass.
        /// </summary>
        private int currentCommandIndex = 0;
        /// <summary>
        /// Reply timeout for one send. The constructor sizes it per transport, and PrepareToRead
        /// restarts it before each reply window.
        /// </summary>
        private timer theTimer = null;

        public bool IsWorking
        {
            get
            {
                return isWorking;
            }
        }

        public bool IsError
        {
            get
            {
                return isError;
            }
        }

        public string Status
        {
            get
            {
                return status;
            }
        }

        public string Result
        {
            get
            {
                return result;
            }
        }

        public string ErrorString
        {
            get
            {
                return errorString;
            }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy. SetParameter keeps changing it while Process
        /// runs.
        /// </summary>
        public Dictionary<Parameter, string> AskResult
        {
            get
            {
                return askResult;
            }
        }

        public string Command
        {
            get
            {
                return command;
            }
        }

        public string CommandResult
        {
            get
            {
                return commandResult;
            }
        }

        /// <summary>
        /// Returns the live list, which ParseReadConfigResponse changes each time it examines a
        /// complete reply.
        /// </summary>
        public List<Parameter> ParametersWithError
        {
            get
            {
                return parametersWithError;
            }
        }

        /// <summary>
        /// Prepares everything the state machine needs before the first Process call: the transport
        /// settings, the reply timeout and the full command list. No connection is opened here;
        /// that happens in the createConnection state.
        /// </summary>
        public worker(string serial_port, int serial_port_speed, string phone, Dictionary<Parameter, string> _params, JobType job_type, TransportType transport_type, string _imei)
        {
            parameters = new Dictionary<Parameter, string>(_params);
            serialPort = serial_port;
            targetPhone = phone;
            jobType = job_type;
            transportType = transport_type;
            serialPortSpeed = serial_port_speed;
            imei = _imei;
            // The timeout comes from application settings, one per transport. For
            // TransportType.none, or when reading the settings throws, the default of 30000 stays.
            int tmout = DefaultTimeoutValue;
            try
            {
                switch (transportType)
                {
                    case TransportType.sms:
                        tmout = Properties.Settings.Default.timeout_sms_ms;
                        break;
                    case TransportType.csd:
                        tmout = Properties.Settings.Default.timeout_csd_ms;
                        break;
                    case TransportType.serial:
                        tmout = Properties.Settings.Default.timeout_serial_ms;
                        break;
                    case TransportType.show_only:
                        tmout = Properties.Settings.Default.timeout_show_only_ms;
                        break;
                    default:
                        break;
                }
            }
            catch { }
            // Created after the switch, so the chosen value, or the default, holds for every send
            // of the job.
            theTimer = new timer(tmout);
            // Builds all commands now, while loopNumber is still 0, so the total reflects the full
            // initial list.
            MakeCommandsList();
        }

        /// <summary>
        /// Releases the connection through Close. The stop state also calls Close, so disposing
        /// after the job has stopped finds connection already null and does nothing more.
        /// </summary>
        public void Dispose()
        {
            Close();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the connection unless its runtime type equals that of globals.connection. In
        /// that case it is left undisposed, because CreateConnection hands that shared object to
        /// CSD and serial jobs. Any exception from Dispose is swallowed.
        /// </summary>
        private void Close()
        {
            try
            {
                if (connection != null && (globals.connection == null || connection.GetType() != globals.connection.GetType()))
                    connection.Dispose();
            }
            catch { }
            finally
            {
                // Cleared even if Dispose threw, so a second Close does nothing.
                connection = null;
            }
        }

        /// <summary>
        /// Runs one state step of the job chosen in the constructor and returns. The caller keeps
        /// calling it until IsWorking is false.
        /// </summary>
        public void Process()
        {
            switch (jobType)
            {
                case JobType.writeConfig:
                    WriteConfig();
                    break;
                case JobType.readConfig:
                    ReadConfig();
                    break;
            }
        }

        /// <summary>
        /// Called around each send. It clears the reply buffer so the previous reply cannot be
        /// parsed again, and restarts the reply timeout.
        /// </summary>
        private void PrepareToRead()
        {
            try
            {
                responseStr = "";
                theTimer.Start();
            }
            catch { }
        }

        /// <summary>
        /// Appends whatever the connection returns, decoded as UTF-8. A null read adds nothing, and
        /// any exception is swallowed, so a failed read looks like "no data yet" for this step.
        /// </summary>
        private void ReadToBuffer()
        {
            try
            {
                List<byte> data = connection.Read();
                if (data != null)
                    responseStr += Encoding.UTF8.GetString(data.ToArray());
            }
            catch { }
        }

        /// <summary>
        /// An empty or null message still replaces errorString but leaves isError as it was, so
        /// this method cannot clear an earlier error.
        /// </summary>
        private void SayError(string error_str)
        {
            lock (locker)
            {
                errorString = error_str;
                if (!string.IsNullOrEmpty(errorString))
                    isError = true;
            }
        }

        private void SayStatus(string stat_str)
        {
            lock (locker)
            {
                status = stat_str;
            }
        }

        /// <summary>
        /// Result is cleared before each send. It is then set to the good-result label or, at the
        /// end, to the summary built by ProcessEndJobStatusString.
        /// </summary>
        private void SayResult(string res_str)
        {
            lock (locker)
            {
                result = res_str;
            }
        }

        /// <summary>
        /// Only write jobs use this check: they accept the bare acknowledgement "O;". Read jobs
        /// rely on ParseReadConfigResponse alone.
        /// </summary>
        private bool IsValidResponseReceived()
        {
            bool ret = false;
            try
            {
                // Searches the whole buffer, so the marker counts wherever it appears in the
                // collected text, not just at its end.
                ret = responseStr.IndexOf("O;") >= 0;
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// An "E;" anywhere in the buffer counts as a rejection and leads to a re-send or to
        /// queueing. Without "O;", "E;" or a parsed reply, the state machine keeps waiting until
        /// the timeout.
        /// </summary>
        private bool IsInvalidResponseReceived()
        {
            bool ret = false;
            try
            {
                ret = (responseStr.IndexOf("E;") >= 0);
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Returns an empty string, so the suffix CreateCommand appends leaves the command text
        /// unchanged.
        /// </summary>
        private string Checksum(string cmd_str)
        {
            string ret = "";
            return ret;
        }

        private bool IsChecksumValid(List<byte> data)
        {
            bool ret = false;
            try
            {
                ret = true;
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// Inserts a new key or overwrites the existing value. It does this under locker, like the
        /// other values callers read.
        /// </summary>
        private void SetParameter(Parameter param, string val)
        {
            try
            {
                lock (locker)
                {
                    if (!askResult.ContainsKey(param))
                        askResult.Add(param, val);
                    else
                        askResult[param] = val;
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the text between the first two double quotes. For the input "net" with its
        /// quotes, the quotes sit at 0 and 4 and the result is net. With no quote, a quote only in
        /// the last position, or no closing quote, the result is empty.
        /// </summary>
        private string GetValueBewtweenQuotes(string str)
        {
            string ret = "";
            try
            {
                // The opening quote must not be the last character; otherwise no closing quote
                // could follow it.
                int ind1 = str.IndexOf("\"");
                if (ind1 >= 0 && ind1 < str.Length - 1)
                {
                    int ind2 = str.IndexOf("\"", ind1 + 1);
                    if (ind2 >= 0)
                    {
                        ret = str.Substring(ind1 + 1, ind2 - (ind1 + 1));
                    }
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Turns the device's numeric status into three flag digits, highest bit first. For
        /// example, 5 (binary 101) gives "101" and 2 gives "010". Text that is not a number gives
        /// "000". CreateCommand's OS branch packs the same three flags back into one number.
        /// </summary>
        private string ParseOperatorStatus(string _stat)
        {
            string ret = "000";
            try
            {
                int val = Convert.ToInt32(_stat);
                string str_val = (val & 0x4) > 0 ? "1" : "0"; // Sat or GPS is OK
                str_val += (val & 0x2) > 0 ? "1" : "0"; // GSM registered not as roaming
                str_val += (val & 0x1) > 0 ? "1" : "0"; // operator is valid
                ret = str_val;
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Localized transport label for status messages. TransportType.none gives an empty string.
        /// </summary>
        private string GetTransportName()
        {
            string ret = "";
            switch (transportType)
            {
                case TransportType.sms:
                    ret = localization.GetInstance().GetName(localization.name.connectionTypeSMS);
                    break;
                case TransportType.csd:
                    ret = localization.GetInstance().GetName(localization.name.connectionTypeCSD);
                    break;
                case TransportType.serial:
                    ret = localization.GetInstance().GetName(localization.name.connectionTypeSerial);
                    break;
                case TransportType.show_only:
                    ret = localization.GetInstance().GetName(localization.name.connectionTypeShow);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Builds or borrows the transport. SMS and display-only jobs get a new object each time;
        /// CSD and serial reuse globals.connection when it already has the matching type. It
        /// returns false for TransportType.none and when construction throws, and the caller then
        /// enters the error state. It does not check that the link is up; the checkConnect state
        /// does that next.
        /// </summary>
        private bool CreateConnection()
        {
            bool ret = false;
            try
            {
                SayStatus(localization.GetInstance().GetName(localization.name.workerBeginConnection) + " (" + GetTransportName() + ")");
                if (transportType == TransportType.sms)
                {
                    connection = new sms_connection(serialPort, serialPortSpeed, targetPhone);
                    ret = true;
                }
                else if (transportType == TransportType.csd)
                {
                    // The type test means a shared connection of another type is ignored and a new
                    // CSD connection is built.
                    if (globals.connection != null && globals.connection is csd_connection)
                        connection = globals.connection;
                    else
                        connection = new csd_connection(serialPort, targetPhone, serialPortSpeed);
                    ret = true;
                }
                else if (transportType == TransportType.serial)
                {
                    if (globals.connection != null && globals.connection is serial_connection)
                        connection = globals.connection;
                    else
                        connection = new serial_connection(serialPort, serialPortSpeed);
                    ret = true;
                }
                else if (transportType == TransportType.show_only)
                {
                    connection = new show_only_connection();
                    ret = true;
                }
                WriteLog("bearer created...");
            }
            catch (Exception ex)
            {
                // The exception message is appended to the localized bad-result label, and
                // SayError also sets isError.
                string error_str = localization.GetInstance().GetName(localization.name.workerBadResult) + ": " + ex.Message;
                SayError(error_str);
                WriteLog("bearer creation error: " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Logging failures are swallowed, so they cannot interrupt a state step.
        /// </summary>
        private void WriteLog(string str)
        {
            try
            {
                logger.GetInstane().WriteLog("worker.log", str);
            }
            catch { }
        }

        /// <summary>
        /// Builds the final summary. Display-only jobs, and jobs with the count setting off, end
        /// with an empty Result. Otherwise, with 5 of 7 commands accepted and 1 unsupported, Result
        /// reads like "&lt;success&gt; 5 &lt;from&gt; 7 &lt;commands&gt;. &lt;unsupported&gt;: 1."
        /// with localized words.
        /// </summary>
        private void ProcessEndJobStatusString()
        {
            try
            {
                string str = "";
                SayStatus(localization.GetInstance().GetName(localization.name.workerWorkComplete) + ". ");
                // Display-only jobs never reach readResponse, so they have no accepted commands to
                // report, and their Result stays empty.
                if (transportType != TransportType.show_only)
                {
                    SayStatus(localization.GetInstance().GetName(localization.name.workerWorkComplete) + ". ");
                    if (Properties.Settings.Default.is_show_complete_commands_number)
                    {
                        str = localization.GetInstance().GetName(localization.name.workerSuccessComplete) + " " + completeCommandNumber + " " + localization.GetInstance().GetName(localization.name.from) + " " + totalCommandsNumber + " " + localization.GetInstance().GetName(localization.name.commands);
                        // The unsupported part is added only when at least one command was
                        // skipped.
                        if (unsupportedCommandNumber > 0)
                            str += ". " + localization.GetInstance().GetName(localization.name.unsupported) + ": " + unsupportedCommandNumber + ".";
                    }
                }
                SayResult(str);
            }
            catch { }
        }

        /// <summary>
        /// Drains the parameters copy one command at a time. A call that used up keys but
        /// produced no text is skipped; building ends when no keys remain or a call removes none.
        /// </summary>
        private void MakeCommandsList()
        {
            try
            {
                commands.Clear();
                CurrentCommand _cmd = null;
                while (parameters.Count > 0)
                {
                    int keysBefore = parameters.Count;
                    _cmd = CreateCommand();
                    if (_cmd != null)
                        commands.Add(_cmd);
                    else if (parameters.Count == keysBefore)
                        break;
                }
                // Replaces the running count CreateCommand kept with the real number of built
                // commands.
                totalCommandsNumber = commands.Count;
            }
            catch { }
        }

        /// <summary>
        /// Hands out commands in list order, and null past the end. A null tells the getCommand
        /// state that the pass is over.
        /// </summary>
        private CurrentCommand GetCommand()
        {
            CurrentCommand _cmd = null;
            if (currentCommandIndex < commands.Count)
            {
                _cmd = commands[currentCommandIndex];
                currentCommandIndex++;
            }
            return _cmd;
        }

        /// <summary>
        /// One step of the read job. Success here means ParseReadConfigResponse recognised and
        /// stored the reply; unlike writing, a bare "O;" is not enough. Any exception in a step
        /// reports a critical error and moves to the error state, which then stops the job.
        /// </summary>
        private void ReadConfig()
        {
            try
            {
                switch (stateReadConfig)
                {
                    // Clears earlier output and resets the send counter before connecting. Every
                    // read job passes through here first, because stateReadConfig starts at init.
                    case StateReadConfig.init:
                        SayResult("");
                        SayStatus(localization.GetInstance().GetName(localization.name.workerPreparingConnection) + " (" + GetTransportName() + ")");
                        errorNumber = 0;
                        stateReadConfig = StateReadConfig.createConnection;
                        WriteLog("going to read config...");
                        break;
                    // A failed build goes straight to error. CreateConnection has already set the
                    // message, except for TransportType.none.
                    case StateReadConfig.createConnection:
                        WriteLog("creating connection: " + transportType);
                        stateReadConfig = CreateConnection() == true ? StateReadConfig.checkConnect : StateReadConfig.error;
                        break;
                    // The link is checked only once here. A link lost later is detected in
                    // readResponse.
                    case StateReadConfig.checkConnect:
                        WriteLog("checking connection...");
                        if (connection.IsConnected())
                        {
                            SayStatus(localization.GetInstance().GetName(localization.name.workerConnecionEstablished) + " (" + GetTransportName() + ")");
                            stateReadConfig = StateReadConfig.getCommand;
                            WriteLog("connection established");
                        }
                        else
                        {
                            SayError(localization.GetInstance().GetName(localization.name.workerConnectionNotEstablished) + " (" + GetTransportName() + ")");
                            stateReadConfig = StateReadConfig.error;
                            WriteLog("no connection established");
                        }
                        break;
                    // Fetches the next command. A null command, or one with empty text, ends the
                    // pass and moves on to re-queueing failed commands or stopping.
                    case StateReadConfig.getCommand:
                        currentCommand = GetCommand();
                        errorNumber = 0;
                        if (currentCommand != null && !string.IsNullOrEmpty(currentCommand.command))
                        {
                            errorNumber = 0;
                            // command and commandResult are what a caller shows for the command in
                            // progress. The result is cleared here and filled in by the later
                            // states.
                            command = currentCommand.command;
                            commandResult = "";
                            stateReadConfig = StateReadConfig.checkCommandSupporting;
                            WriteLog("processing command: " + currentCommand.command);
                        }
                        else
                        {
                            stateReadConfig = StateReadConfig.checkUnsentCommands;
                            WriteLog("no command found - going to stop state or reask commands with error...");
                        }
                        break;
                    // Display-only jobs skip the support check. Otherwise the command text goes to
                    // hw_fw_vc's IsCommandSupported. An unsupported command is counted and
                    // skipped; it is not sent and not queued for another pass.
                    case StateReadConfig.checkCommandSupporting:
                        if (transportType == TransportType.show_only || hw_fw_vc.GetInstance().IsCommandSupported(currentCommand.command))
                            stateReadConfig = StateReadConfig.sendCommand;
                        else
                        {
                            // Read jobs also show the skipped command as unsupported in the status
                            // and in CommandResult. Write jobs only count and log it.
                            SayStatus(currentCommand.command + " - " + localization.GetInstance().GetName(localization.name.unsupported) + "...");
                            commandResult = localization.GetInstance().GetName(localization.name.unsupported);
                            unsupportedCommandNumber++;
                            stateReadConfig = StateReadConfig.getCommand;
                            WriteLog("unsupported command: " + currentCommand.command);
                        }
                        break;
                    // Sends the command. The buffer is cleared and the timer restarted before
                    // writing, so the reply window and the collected text both start with this
                    // send.
                    case StateReadConfig.sendCommand:
                        SayResult("");
                        SayStatus(localization.GetInstance().GetName(localization.name.workerSendingCommand) + ": " + currentCommand.command);
                        PrepareToRead();
                        connection.Write(new List<byte>(Encoding.UTF8.GetBytes(currentCommand.command)));
                        stateReadConfig = StateReadConfig.readResponse;
                        // Display-only jobs do not wait for a reply and go straight to the next
                        // command. They therefore never add to completeCommandNumber.
                        if (transportType == TransportType.show_only)
                            stateReadConfig = StateReadConfig.getCommand;
                        break;
                    // Polled once per Process call: each step appends new data and then checks it.
                    // If the reply is neither parsed nor marked "E;", the state stays the same and
                    // the next call reads more. The timeout test follows the read, so data read in
                    // the step that finds the timeout is discarded by the re-send.
                    case StateReadConfig.readResponse:
                        ReadToBuffer();
                        if (!theTimer.IsTimeout())
                        {
                            if (connection.IsConnected())
                            {
                                // A parsed reply counts the command as complete. The state machine
                                // then pauses in wait before the next command.
                                if (ParseReadConfigResponse())
                                {
                                    completeCommandNumber++;
                                    // The good label goes both to Result, through SayResult, and
                                    // to CommandResult.
                                    SayResult(" (" + localization.GetInstance().GetName(localization.name.workerGoodResult) + ")");
                                    commandResult = localization.GetInstance().GetName(localization.name.workerGoodResult);
                                    PrepareWaitRead();
                                }
                                else if (IsInvalidResponseReceived())
                                {
                                    // A rejected reply is handled like a timeout: the command is
                                    // re-sent while sends remain, and queued otherwise. The
                                    // bad-result label set on the next line replaces the timeout
                                    // label that the queueing path stores.
                                    StoryBadCommandIfNeedReadPart();
                                    commandResult = localization.GetInstance().GetName(localization.name.workerBadResult);
                                }
                            }
                            else
                            {
                                // A dropped link ends the whole job, not just this command. The
                                // command counts as incomplete, and the state goes to error and
                                // then stop.
                                incompleteCommandNumber++;
                                SayError(localization.GetInstance().GetName(localization.name.workerConnectionDroped));
                                commandResult = localization.GetInstance().GetName(localization.name.workerBadResult);
                                stateReadConfig = StateReadConfig.error;
                            }
                        }
                        else
                            StoryBadCommandIfNeedReadPart();
                        break;
                    // Adds the command to the queue for the next pass, then pauses before fetching
                    // the next command.
                    case StateReadConfig.storyBadCommand:
                        commandsToRepeat.Add(currentCommand);
                        PrepareWaitRead();
                        break;
                    // Runs after each pass. With nothing queued, the job stops. Otherwise the
                    // queued commands become the new list and a new pass starts after a pause.
                    // Because loopNumber is pre-incremented, passes 2 and 3 run; when commands are
                    // still queued after pass 3, the job stops and they stay in commandsToRepeat.
                    case StateReadConfig.checkUnsentCommands:
                        if (commandsToRepeat.Count == 0)
                        {
                            stateReadConfig = StateReadConfig.stop;
                        }
                        else
                        {
                            if (++loopNumber < MaxErrorNumber)
                            {
                                // The list is refilled from commandsToRepeat before that list is
                                // cleared. The index rewinds so that GetCommand starts with the
                                // first queued command.
                                commands.Clear();
                                commands.AddRange(commandsToRepeat);
                                currentCommandIndex = 0;
                                commandsToRepeat.Clear();
                                PrepareWaitRead();

                                WriteLog("reasking bad commands again...");
                            }
                            else
                            {
                                stateReadConfig = StateReadConfig.stop;
                            }
                        }
                        break;
                    // Leaves for getCommand only after waitTimer expires. Each Process call in
                    // between does nothing.
                    case StateReadConfig.wait:
                        if (waitTimer.IsTimeout())
                        {
                            stateReadConfig = StateReadConfig.getCommand;
                        }
                        break;
                    // Sets isError even when a message already did so. Some paths arrive here
                    // without any message, such as TransportType.none, where CreateConnection
                    // returns false without calling SayError.
                    case StateReadConfig.error:
                        lock (locker)
                            isError = true;
                        stateReadConfig = StateReadConfig.stop;
                        WriteLog("error state...");
                        break;
                    // The isWorking check makes the cleanup run only once, even though later
                    // Process calls keep landing here. The summary is built and the connection
                    // closed before IsWorking turns false, so a caller that sees false finds the
                    // final Result already in place.
                    case StateReadConfig.stop:
                        lock (locker)
                        {
                            if (isWorking)
                            {
                                ProcessEndJobStatusString();
                                // Close runs inside the lock, before isWorking turns false.
                                Close();
                                isWorking = false;
                                WriteLog("stop work (read config)...");
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown inside a step is reported as critical. The next call then
                // goes to the error state, and the one after that to stop.
                SayError(localization.GetInstance().GetName(localization.name.workerCriticalErrorFound) + ": " + ex.Message);
                stateReadConfig = StateReadConfig.error;
                WriteLog("ReadConfig() error found: " + ex.Message);
            }
        }

        /// <summary>
        /// Pauses before the next command of a read job. The wait state moves on to getCommand once
        /// waitTimer expires.
        /// </summary>
        private void PrepareWaitRead()
        {
            try
            {
                waitTimer.Start();
                stateReadConfig = StateReadConfig.wait;
            }
            catch { }
        }

        /// <summary>
        /// Counts a failed send of the current command. Trace with MaxErrorNumber 3: the first and
        /// second failures make errorNumber 1 and 2 and send again. The third makes it 3, labels
        /// the command as timed out and queues it.
        /// </summary>
        private void StoryBadCommandIfNeedReadPart()
        {
            try
            {
                if (++errorNumber < MaxErrorNumber)
                {
                    stateReadConfig = StateReadConfig.sendCommand;
                }
                else
                {
                    // Only in the last pass, with loopNumber 2 or more, is a command counted as
                    // incomplete. Earlier passes still leave it another pass.
                    if (loopNumber >= 2)
                        incompleteCommandNumber++;
                    // When the failure was an "E;" reply, the caller overwrites this label right
                    // afterwards with the bad-result label.
                    commandResult = localization.GetInstance().GetName(localization.name.workerReadTimeout);
                    stateReadConfig = StateReadConfig.storyBadCommand;
                }
            }
            catch { }
        }

        /// <summary>
        /// Write counterpart of ReadConfig, with the same states. It differs in four ways: a reply
        /// counts as accepted if it contains "O;" or parses as a read reply; the buffer is cleared
        /// after the write rather than before; unsupported commands get no status text; and each
        /// reply outcome is also passed to globals.set_defaults_state through SaySetDefaultsResult.
        /// </summary>
        private void WriteConfig()
        {
            try
            {
                switch (stateWriteConfig)
                {
                    case StateWriteConfig.init:
                        SayResult("");
                        SayStatus(localization.GetInstance().GetName(localization.name.workerPreparingConnection) + " (" + GetTransportName() + ")");
                        errorNumber = 0;
                        stateWriteConfig = StateWriteConfig.createConnection;
                        WriteLog("going to write config...");
                        break;
                    case StateWriteConfig.createConnection:
                        stateWriteConfig = CreateConnection() == true ? StateWriteConfig.checkConnect : StateWriteConfig.error;
                        break;
                    case StateWriteConfig.checkConnect:
                        if (connection.IsConnected())
                        {
                            SayStatus(localization.GetInstance().GetName(localization.name.workerConnecionEstablished) + " (" + GetTransportName() + ")");
                            stateWriteConfig = StateWriteConfig.getCommand;
                        }
                        else
                        {
                            SayError(localization.GetInstance().GetName(localization.name.workerConnectionNotEstablished) + " (" + GetTransportName() + ")");
                            stateWriteConfig = StateWriteConfig.error;
                        }
                        break;
                    case StateWriteConfig.getCommand:
                        currentCommand = GetCommand();
                        errorNumber = 0;
                        if (currentCommand != null && !string.IsNullOrEmpty(currentCommand.command))
                        {
                            errorNumber = 0;
                            command = currentCommand.command;
                            commandResult = "";
                            stateWriteConfig = StateWriteConfig.checkCommandSupporting;
                            WriteLog("command: " + currentCommand.command);
                        }
                        else
                        {
                            stateWriteConfig = StateWriteConfig.checkUnsentCommands;
                            WriteLog("no more commands...");
                        }
                        break;
                    case StateWriteConfig.checkCommandSupporting:
                        // Same support check as in reading, with the same bypass for display-only
                        // jobs.
                        if (transportType == TransportType.show_only || hw_fw_vc.GetInstance().IsCommandSupported(currentCommand.command))
                            stateWriteConfig = StateWriteConfig.sendCommand;
                        else
                        {
                            unsupportedCommandNumber++;
                            stateWriteConfig = StateWriteConfig.getCommand;
                            WriteLog("unsupported command: " + currentCommand.command);
                        }
                        break;
                    case StateWriteConfig.sendCommand:
                        SayResult("");
                        SayStatus(localization.GetInstance().GetName(localization.name.workerSendingCommand) + ": " + currentCommand.command);
                        // In this path the write happens before PrepareToRead clears the buffer
                        // and restarts the timer, the reverse of ReadConfig.
                        connection.Write(new List<byte>(Encoding.UTF8.GetBytes(currentCommand.command)));
                        PrepareToRead();
                        stateWriteConfig = StateWriteConfig.readResponse;
                        if (transportType == TransportType.show_only)
                            stateWriteConfig = StateWriteConfig.getCommand;
                        break;
                    case StateWriteConfig.readResponse:
                        ReadToBuffer();
                        // A timeout leads to a re-send or queueing. Otherwise a link that is still
                        // up is checked for a usable reply.
                        if (!theTimer.IsTimeout())
                        {
                            if (connection.IsConnected())
                            {
                                // A bare "O;" anywhere in the buffer or a reply the read parser
                                // understands counts as success. In the second case the echoed
                                // value is also stored in AskResult.
                                if (IsValidResponseReceived() || ParseReadConfigResponse())
                                {
                                    completeCommandNumber++;
                                    SayResult(" (" + localization.GetInstance().GetName(localization.name.workerGoodResult) + ")");
                                    commandResult = localization.GetInstance().GetName(localization.name.workerGoodResult);
                                    PrepareWaitWrite();
                                    WriteLog("valid response...");
                                    // Changes globals.set_defaults_state only while a set-defaults
                                    // command is in flight; see SaySetDefaultsResult.
                                    SaySetDefaultsResult(globals.set_defaults_steps.command_response_valid);
                                }
                                else if (IsInvalidResponseReceived())
                                {
                                    StoryBadCommandIfNeedWritePart();
                                    commandResult = localization.GetInstance().GetName(localization.name.workerBadResult);
                                    SaySetDefaultsResult(globals.set_defaults_steps.command_response_invalid);
                                }
                            }
                            else
                            {
                                // As in reading, a lost link fails the whole job. The set-defaults
                                // state is told the command failed.
                                incompleteCommandNumber++;
                                SayError(localization.GetInstance().GetName(localization.name.workerConnectionDroped));
                                commandResult = localization.GetInstance().GetName(localization.name.workerBadResult);
                                stateWriteConfig = StateWriteConfig.error;
                                SaySetDefaultsResult(globals.set_defaults_steps.command_response_invalid);
                            }
                        }
                        else
                        {
                            // On timeout, the failure is passed to the set-defaults state even
                            // when another send of the same command will follow.
                            StoryBadCommandIfNeedWritePart();
                            SaySetDefaultsResult(globals.set_defaults_steps.command_response_invalid);
                        }
                        break;
                    // Queues the command that used up its sends, and pauses before the next one.
                    case StateWriteConfig.storyBadCommand:
                        commandsToRepeat.Add(currentCommand);
                        PrepareWaitWrite();
                        break;
                    // Same pass limit as reading: at most three passes over the commands. After
                    // that the job stops, and the remaining failures stay in commandsToRepeat.
                    case StateWriteConfig.checkUnsentCommands:
                        if (commandsToRepeat.Count == 0)
                        {
                            stateWriteConfig = StateWriteConfig.stop;
                        }
                        else
                        {
                            if (++loopNumber < MaxErrorNumber)
                            {
                                commands.Clear();
                                commands.AddRange(commandsToRepeat);
                                currentCommandIndex = 0;
                                commandsToRepeat.Clear();
                                PrepareWaitWrite();

                                WriteLog("reasking bad commands again...");
                            }
                            else
                            {
                                stateWriteConfig = StateWriteConfig.stop;
                            }
                        }
                        break;
                    case StateWriteConfig.wait:
                        if (waitTimer.IsTimeout())
                        {
                            stateWriteConfig = StateWriteConfig.getCommand;
                        }
                        break;
                    // Sets isError for paths that arrive without a message, as in ReadConfig.
                    // Unlike ReadConfig, nothing is logged here.
                    case StateWriteConfig.error:
                        lock (locker)
                            isError = true;
                        stateWriteConfig = StateWriteConfig.stop;
                        break;
                    // Same run-once cleanup as in ReadConfig, guarded by isWorking under locker.
                    case StateWriteConfig.stop:
                        lock (locker)
                        {
                            if (isWorking)
                            {
                                ProcessEndJobStatusString();
                                Close();
                                isWorking = false;
                                WriteLog("stop work (write config)...");
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                SayError(localization.GetInstance().GetName(localization.name.workerCriticalErrorFound) + ": " + ex.Message);
                stateWriteConfig = StateWriteConfig.error;
                WriteLog("WriteConfig() error found: " + ex.Message);
            }
        }

        /// <summary>
        /// Write counterpart of PrepareWaitRead: it starts waitTimer and parks the write machine in
        /// wait.
        /// </summary>
        private void PrepareWaitWrite()
        {
            try
            {
                waitTimer.Start();
                stateWriteConfig = StateWriteConfig.wait;
            }
            catch { }
        }

        /// <summary>
        /// Same counting as StoryBadCommandIfNeedReadPart, applied to the write state. The third
        /// failure in a pass queues the command; earlier failures re-send it.
        /// </summary>
        private void StoryBadCommandIfNeedWritePart()
        {
            try
            {
                if (++errorNumber < MaxErrorNumber)
                {
                    stateWriteConfig = StateWriteConfig.sendCommand;
                }
                else
                {
                    if (loopNumber >= 2)
                        incompleteCommandNumber++;
                    commandResult = localization.GetInstance().GetName(localization.name.workerReadTimeout);
                    stateWriteConfig = StateWriteConfig.storyBadCommand;
                }
            }
            catch { }
        }

        /// <summary>
        /// Reports a write outcome only while globals.set_defaults_state is sending_command and the
        /// current command carries the set_default key. Replies to any other command leave that
        /// state alone.
        /// </summary>
        private void SaySetDefaultsResult(globals.set_defaults_steps res)
        {
            // This method writes only when the state is sending_command, and the callers here pass
            // only the valid or invalid outcomes.
            if (globals.set_defaults_state == globals.set_defaults_steps.sending_command)
            {
                if (currentCommand.parameters.ContainsKey(Parameter.set_default))
                {
                    globals.set_defaults_state = res;
                }
            }
        }

        /// <summary>
        /// Takes one group of keys from the parameters copy and returns the command for it, or
        /// null. Branches are tried in a fixed order, and the first whose keys are present and
        /// whose job type fits wins, so branch order decides command order. Each branch copies the
        /// consumed keys and values into the command's own dictionary, which the parser later uses
        /// to tell which reply belongs to it. Write jobs embed the values; read jobs send the query
        /// form.
        /// </summary>
        private CurrentCommand CreateCommand()
        {
            string cmd_str = "";
            Dictionary<Parameter, string> prms = new Dictionary<Parameter, string>();
            CurrentCommand _cmd = null;
            try
            {
                // Version and IMEI queries exist only for read jobs. In a write job these keys
                // match no branch, and the final clearing step drops them once nothing else
                // remains to match.
                if (parameters.ContainsKey(Parameter.software_version) && jobType == JobType.readConfig)
                {
                    cmd_str = "#VER?;";
                    prms.Add(Parameter.software_version, parameters[Parameter.software_version]);
                    parameters.Remove(Parameter.software_version);
                }
                else if (parameters.ContainsKey(Parameter.imei) && jobType == JobType.readConfig)
                {
                    cmd_str = "#IM;";
                    prms.Add(Parameter.imei, parameters[Parameter.imei]);
                    parameters.Remove(Parameter.imei);
                }
                else if (parameters.ContainsKey(Parameter.apn) && parameters.ContainsKey(Parameter.login) && parameters.ContainsKey(Parameter.password))
                {
                    // APN, login and password form one command and need all three keys; if one is
                    // missing, none of them is sent. A write with net, u and p gives
                    // #AP"net","u","p";.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#AP\"" + parameters[Parameter.apn] + "\",\"" + parameters[Parameter.login] + "\",\"" + parameters[Parameter.password] + "\";";
                    else
                        cmd_str = "#AP?;";
                    prms.Add(Parameter.apn, parameters[Parameter.apn]);
                    prms.Add(Parameter.login, parameters[Parameter.login]);
                    prms.Add(Parameter.password, parameters[Parameter.password]);
                    parameters.Remove(Parameter.apn);
                    parameters.Remove(Parameter.login);
                    parameters.Remove(Parameter.password);
                }
                else if (parameters.ContainsKey(Parameter.apn1) && parameters.ContainsKey(Parameter.login1) && parameters.ContainsKey(Parameter.password1))
                {
                    // Second access point, with the same rules under the AP1 prefix.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#AP1\"" + parameters[Parameter.apn1] + "\",\"" + parameters[Parameter.login1] + "\",\"" + parameters[Parameter.password1] + "\";";
                    else
                        cmd_str = "#AP1?;";
                    prms.Add(Parameter.apn1, parameters[Parameter.apn1]);
                    prms.Add(Parameter.login1, parameters[Parameter.login1]);
                    prms.Add(Parameter.password1, parameters[Parameter.password1]);
                    parameters.Remove(Parameter.apn1);
                    parameters.Remove(Parameter.login1);
                    parameters.Remove(Parameter.password1);
                }
                else if (parameters.ContainsKey(Parameter.ip) && parameters.ContainsKey(Parameter.port))
                {
                    // Address and port are sent together as a TCP pair and need both keys.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#TC\"TCP\",\"" + parameters[Parameter.ip] + "\",\"" + parameters[Parameter.port] + "\";";
                    else
                        cmd_str = "#TC?;";
                    prms.Add(Parameter.ip, parameters[Parameter.ip]);
                    prms.Add(Parameter.port, parameters[Parameter.port]);
                    parameters.Remove(Parameter.ip);
                    parameters.Remove(Parameter.port);
                }
                else if (parameters.ContainsKey(Parameter.server_phone))
                {
                    // The server phone uses slot 4 of the OP command. Slots 0 to 3 come from the
                    // phone0 to phone3 loop further down, and the reply parser maps digit 4 back
                    // to this key.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#OP4" + parameters[Parameter.server_phone] + ";";
                    else
                        cmd_str = "#OP4?;";
                    prms.Add(Parameter.server_phone, parameters[Parameter.server_phone]);
                    parameters.Remove(Parameter.server_phone);
                }
                else if (parameters.ContainsKey(Parameter.gps_storing_interval))
                {
                    // Pads the value to five digits, so an interval of 60 becomes #TT00060;.
                    // Longer values are sent unpadded, because PadLeft never truncates.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#TT" + parameters[Parameter.gps_storing_interval].PadLeft(5, '0') + ";";
                    else
                        cmd_str = "#TT?;";
                    prms.Add(Parameter.gps_storing_interval, parameters[Parameter.gps_storing_interval]);
                    parameters.Remove(Parameter.gps_storing_interval);
                }
                else if (parameters.ContainsKey(Parameter.connect_to_server_interval))
                {
                    // Same five-digit padding as the storing interval, under IR.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#IR" + parameters[Parameter.connect_to_server_interval].PadLeft(5, '0') + ";";
                    else
                        cmd_str = "#IR?;";
                    prms.Add(Parameter.connect_to_server_interval, parameters[Parameter.connect_to_server_interval]);
                    parameters.Remove(Parameter.connect_to_server_interval);
                }
                else if (parameters.ContainsKey(Parameter.fuel_meter_prescaler))
                {
                    // Pads to three digits, so 5 becomes #IC005;.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#IC" + parameters[Parameter.fuel_meter_prescaler].PadLeft(3, '0') + ";";
                    else
                        cmd_str = "#IC?;";
                    prms.Add(Parameter.fuel_meter_prescaler, parameters[Parameter.fuel_meter_prescaler]);
                    parameters.Remove(Parameter.fuel_meter_prescaler);
                }
                else if (parameters.ContainsKey(Parameter.phone))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#CNUM" + parameters[Parameter.phone] + ";";
                    else
                        cmd_str = "#CNUM?;";
                    prms.Add(Parameter.phone, parameters[Parameter.phone]);
                    parameters.Remove(Parameter.phone);
                }
                else if (parameters.ContainsKey(Parameter.ai_tracking_enable))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#INTR " + parameters[Parameter.ai_tracking_enable] + ";";
                    else
                        cmd_str = "#INTR ?;";
                    prms.Add(Parameter.ai_tracking_enable, parameters[Parameter.ai_tracking_enable]);
                    parameters.Remove(Parameter.ai_tracking_enable);
                }
                else if (parameters.ContainsKey(Parameter.ai_tracking_min_distance))
                {
                    // Pads to four digits, so 50 becomes #DN0050;. DX below uses the same width,
                    // and AX uses three digits.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#DN" + parameters[Parameter.ai_tracking_min_distance].PadLeft(4, '0') + ";";
                    else
                        cmd_str = "#DN?;";
                    prms.Add(Parameter.ai_tracking_min_distance, parameters[Parameter.ai_tracking_min_distance]);
                    parameters.Remove(Parameter.ai_tracking_min_distance);
                }
                else if (parameters.ContainsKey(Parameter.ai_tracking_max_distance))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#DX" + parameters[Parameter.ai_tracking_max_distance].PadLeft(4, '0') + ";";
                    else
                        cmd_str = "#DX?;";
                    prms.Add(Parameter.ai_tracking_max_distance, parameters[Parameter.ai_tracking_max_distance]);
                    parameters.Remove(Parameter.ai_tracking_max_distance);
                }
                else if (parameters.ContainsKey(Parameter.ai_tracking_max_angle))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#AX" + parameters[Parameter.ai_tracking_max_angle].PadLeft(3, '0') + ";";
                    else
                        cmd_str = "#AX?;";
                    prms.Add(Parameter.ai_tracking_max_angle, parameters[Parameter.ai_tracking_max_angle]);
                    parameters.Remove(Parameter.ai_tracking_max_angle);
                }
                else if (parameters.ContainsKey(Parameter.protocol_type))
                {
                    // drop_connection_after_data_sent is only read here, to extend the write
                    // command; for example, protocol 1 with 0 gives #TCPCONF1 0;. It is neither
                    // removed nor copied into the command's keys, so it stays in the copy until
                    // the clearing step.
                    if (jobType == JobType.writeConfig)
                    {
                        if (parameters.ContainsKey(Parameter.drop_connection_after_data_sent))
                            cmd_str = "#TCPCONF" + parameters[Parameter.protocol_type] + " " + parameters[Parameter.drop_connection_after_data_sent] + ";";
                        else
                            cmd_str = "#TCPCONF" + parameters[Parameter.protocol_type] + ";";
                    }
                    else
                        cmd_str = "#TCPCONF?;";
                    prms.Add(Parameter.protocol_type, parameters[Parameter.protocol_type]);
                    parameters.Remove(Parameter.protocol_type);
                }
                else if (parameters.ContainsKey(Parameter.max_connection_time))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#GSMT" + parameters[Parameter.max_connection_time].PadLeft(3, '0') + ";";
                    else
                        cmd_str = "#GSMT?;";
                    prms.Add(Parameter.max_connection_time, parameters[Parameter.max_connection_time]);
                    parameters.Remove(Parameter.max_connection_time);
                }
                else if (parameters.ContainsKey(Parameter.clean_phones_by_imei_command) && jobType == JobType.writeConfig)
                {
                    // Write-only. The value follows the command word directly, with no separator.
                    cmd_str = "#RFVTGB" + parameters[Parameter.clean_phones_by_imei_command] + ";";
                    prms.Add(Parameter.clean_phones_by_imei_command, parameters[Parameter.clean_phones_by_imei_command]);
                    parameters.Remove(Parameter.clean_phones_by_imei_command);
                }
                else if (parameters.ContainsKey(Parameter.battery_event))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#BAT_EVENT " + parameters[Parameter.battery_event] + ";";
                    else
                        cmd_str = "#BAT_EVENT ?;";
                    prms.Add(Parameter.battery_event, parameters[Parameter.battery_event]);
                    parameters.Remove(Parameter.battery_event);
                }
                else if (parameters.ContainsKey(Parameter.external_power_event))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#EPWR_EVENT " + parameters[Parameter.external_power_event] + ";";
                    else
                        cmd_str = "#EPWR_EVENT ?;";
                    prms.Add(Parameter.external_power_event, parameters[Parameter.external_power_event]);
                    parameters.Remove(Parameter.external_power_event);
                }
                else if (parameters.ContainsKey(Parameter.speed_monitoring_event))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#GSD_EVENT " + parameters[Parameter.speed_monitoring_event] + ";";
                    else
                        cmd_str = "#GSD_EVENT ?;";
                    prms.Add(Parameter.speed_monitoring_event, parameters[Parameter.speed_monitoring_event]);
                    parameters.Remove(Parameter.speed_monitoring_event);
                }
                else if (parameters.ContainsKey(Parameter.one_wire_on_off) && parameters.ContainsKey(Parameter.car_driver_deidentification_level) && parameters.ContainsKey(Parameter.rom_read_only))
                {
                    if (jobType == JobType.writeConfig)
                    {
                        // Packs three flags into one number: on/off adds 1, the deidentification
                        // level adds 128 and read-only adds 64. All three set gives #IBTNCONF193;,
                        // and on/off alone gives #IBTNCONF1;. Any value other than "1" counts as
                        // off. The IBTNCONF reply branch splits the same bits back.
                        int iButtonOnOff = parameters[Parameter.one_wire_on_off] == "1" ? 1 : 0;
                        iButtonOnOff += parameters[Parameter.car_driver_deidentification_level] == "1" ? 128 : 0;
                        iButtonOnOff += parameters[Parameter.rom_read_only] == "1" ? 64 : 0;
                        cmd_str = "#IBTNCONF" + iButtonOnOff.ToString() + ";";
                    }
                    else
                        cmd_str = "#IBTNCONF?;";
                    prms.Add(Parameter.one_wire_on_off, parameters[Parameter.one_wire_on_off]);
                    prms.Add(Parameter.car_driver_deidentification_level, parameters[Parameter.car_driver_deidentification_level]);
                    prms.Add(Parameter.rom_read_only, parameters[Parameter.rom_read_only]);
                    parameters.Remove(Parameter.one_wire_on_off);
                    parameters.Remove(Parameter.car_driver_deidentification_level);
                    parameters.Remove(Parameter.rom_read_only);
                }
                else if (parameters.ContainsKey(Parameter.one_wire_i_button_key_set_current) && jobType == JobType.writeConfig)
                {
                    // Write-only. The IBTNID reply branch accepts this command's reply only if it
                    // names key 1 or 2, and stores it under that key.
                    cmd_str = "#IBTNID " + parameters[Parameter.one_wire_i_button_key_set_current] + " SET_CURRENT;";
                    prms.Add(Parameter.one_wire_i_button_key_set_current, parameters[Parameter.one_wire_i_button_key_set_current]);
                    parameters.Remove(Parameter.one_wire_i_button_key_set_current);
                }
                else if (parameters.ContainsKey(Parameter.reset_device_and_black_box) && jobType == JobType.writeConfig)
                {
                    // A value of "1" selects the RST1 form; anything else sends plain RST.
                    if (parameters[Parameter.reset_device_and_black_box] == "1")
                        cmd_str = "#RST1;";
                    else
                        cmd_str = "#RST;";
                    prms.Add(Parameter.reset_device_and_black_box, parameters[Parameter.reset_device_and_black_box]);
                    parameters.Remove(Parameter.reset_device_and_black_box);
                }
                else if (parameters.ContainsKey(Parameter.sleep_mode_on_off))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#SLEEP " + parameters[Parameter.sleep_mode_on_off] + ";";
                    else
                        cmd_str = "#SLEEP ?;";
                    prms.Add(Parameter.sleep_mode_on_off, parameters[Parameter.sleep_mode_on_off]);
                    parameters.Remove(Parameter.sleep_mode_on_off);
                }
                else if (parameters.ContainsKey(Parameter.sleep_mode_delay))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#SLP_TOUT " + parameters[Parameter.sleep_mode_delay] + ";";
                    else
                        cmd_str = "#SLP_TOUT ?;";
                    prms.Add(Parameter.sleep_mode_delay, parameters[Parameter.sleep_mode_delay]);
                    parameters.Remove(Parameter.sleep_mode_delay);
                }
                else if (parameters.ContainsKey(Parameter.ask_money_ussd_request))
                {
                    // The request string is wrapped in double quotes. The second variant below
                    // adds the index 1 before it.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#USSD_MNY \"" + parameters[Parameter.ask_money_ussd_request] + "\";";
                    else
                        cmd_str = "#USSD_MNY ?;";
                    prms.Add(Parameter.ask_money_ussd_request, parameters[Parameter.ask_money_ussd_request]);
                    parameters.Remove(Parameter.ask_money_ussd_request);
                }
                else if (parameters.ContainsKey(Parameter.ask_money_ussd_request1))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#USSD_MNY 1,\"" + parameters[Parameter.ask_money_ussd_request1] + "\";";
                    else
                        cmd_str = "#USSD_MNY 1?;";
                    prms.Add(Parameter.ask_money_ussd_request1, parameters[Parameter.ask_money_ussd_request1]);
                    parameters.Remove(Parameter.ask_money_ussd_request1);
                }
                else if (parameters.ContainsKey(Parameter.min_records_per_event))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#MNSI" + parameters[Parameter.min_records_per_event] + ";";
                    else
                        cmd_str = "#MNSI?;";
                    prms.Add(Parameter.min_records_per_event, parameters[Parameter.min_records_per_event]);
                    parameters.Remove(Parameter.min_records_per_event);
                }
                else if (parameters.ContainsKey(Parameter.max_records_per_event))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#MXSI" + parameters[Parameter.max_records_per_event] + ";";
                    else
                        cmd_str = "#MXSI?;";
                    prms.Add(Parameter.max_records_per_event, parameters[Parameter.max_records_per_event]);
                    parameters.Remove(Parameter.max_records_per_event);
                }
                else if (parameters.ContainsKey(Parameter.real_clock_set_sec) && jobType == JobType.writeConfig)
                {
                    // Each clock field is its own write-only command. The numbers 0, 1, 2, 4, 5
                    // and 6 select the field and are sent as written.
                    cmd_str = "#REAL_CLOCK 0 " + parameters[Parameter.real_clock_set_sec] + ";";
                    prms.Add(Parameter.real_clock_set_sec, parameters[Parameter.real_clock_set_sec]);
                    parameters.Remove(Parameter.real_clock_set_sec);
                }
                else if (parameters.ContainsKey(Parameter.real_clock_set_min) && jobType == JobType.writeConfig)
                {
                    cmd_str = "#REAL_CLOCK 1 " + parameters[Parameter.real_clock_set_min] + ";";
                    prms.Add(Parameter.real_clock_set_min, parameters[Parameter.real_clock_set_min]);
                    parameters.Remove(Parameter.real_clock_set_min);
                }
                else if (parameters.ContainsKey(Parameter.real_clock_set_hour) && jobType == JobType.writeConfig)
                {
                    cmd_str = "#REAL_CLOCK 2 " + parameters[Parameter.real_clock_set_hour] + ";";
                    prms.Add(Parameter.real_clock_set_hour, parameters[Parameter.real_clock_set_hour]);
                    parameters.Remove(Parameter.real_clock_set_hour);
                }
                else if (parameters.ContainsKey(Parameter.real_clock_set_day) && jobType == JobType.writeConfig)
                {
                    cmd_str = "#REAL_CLOCK 4 " + parameters[Parameter.real_clock_set_day] + ";";
                    prms.Add(Parameter.real_clock_set_day, parameters[Parameter.real_clock_set_day]);
                    parameters.Remove(Parameter.real_clock_set_day);
                }
                else if (parameters.ContainsKey(Parameter.real_clock_set_month) && jobType == JobType.writeConfig)
                {
                    cmd_str = "#REAL_CLOCK 5 " + parameters[Parameter.real_clock_set_month] + ";";
                    prms.Add(Parameter.real_clock_set_month, parameters[Parameter.real_clock_set_month]);
                    parameters.Remove(Parameter.real_clock_set_month);
                }
                else if (parameters.ContainsKey(Parameter.real_clock_set_year) && jobType == JobType.writeConfig)
                {
                    cmd_str = "#REAL_CLOCK 6 " + parameters[Parameter.real_clock_set_year] + ";";
                    prms.Add(Parameter.real_clock_set_year, parameters[Parameter.real_clock_set_year]);
                    parameters.Remove(Parameter.real_clock_set_year);
                }
                else if (parameters.ContainsKey(Parameter.real_clock) && jobType == JobType.readConfig)
                {
                    // A read job queries the clock with one command under the real_clock key. The
                    // REAL_CLOCK reply branch checks that the reply forms a valid date and time.
                    cmd_str = "#REAL_CLOCK ?;";
                    prms.Add(Parameter.real_clock, parameters[Parameter.real_clock]);
                    parameters.Remove(Parameter.real_clock);
                }
                else if (parameters.ContainsKey(Parameter.sound_microphone_level))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#MIC_LEVEL " + parameters[Parameter.sound_microphone_level] + ";";
                    else
                        cmd_str = "#MIC_LEVEL ?;";
                    prms.Add(Parameter.sound_microphone_level, parameters[Parameter.sound_microphone_level]);
                    parameters.Remove(Parameter.sound_microphone_level);
                }
                else if (parameters.ContainsKey(Parameter.sound_speaker_level))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#LOUD_LEVEL " + parameters[Parameter.sound_speaker_level] + ";";
                    else
                        cmd_str = "#LOUD_LEVEL ?;";
                    prms.Add(Parameter.sound_speaker_level, parameters[Parameter.sound_speaker_level]);
                    parameters.Remove(Parameter.sound_speaker_level);
                }
                else if (parameters.ContainsKey(Parameter.check_money_enable))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#CHECK_MNY " + parameters[Parameter.check_money_enable] + ";";
                    else
                        cmd_str = "#CHECK_MNY ?;";
                    prms.Add(Parameter.check_money_enable, parameters[Parameter.check_money_enable]);
                    parameters.Remove(Parameter.check_money_enable);
                }
                else if (parameters.ContainsKey(Parameter.pin_code) && jobType == JobType.writeConfig)
                {
                    // PIN codes are write-only and never read back.
                    cmd_str = "#PINCODE " + parameters[Parameter.pin_code] + ";";
                    prms.Add(Parameter.pin_code, parameters[Parameter.pin_code]);
                    parameters.Remove(Parameter.pin_code);
                }
                else if (parameters.ContainsKey(Parameter.pin_code1) && jobType == JobType.writeConfig)
                {
                    cmd_str = "#PINCODE 1," + parameters[Parameter.pin_code1] + ";";
                    prms.Add(Parameter.pin_code1, parameters[Parameter.pin_code1]);
                    parameters.Remove(Parameter.pin_code1);
                }
                else if (parameters.ContainsKey(Parameter.set_default) && jobType == JobType.writeConfig)
                {
                    // An empty set_default value consumes the key without producing a command.
                    // CreateCommand then returns null, and MakeCommandsList carries on because the
                    // key count dropped.
                    if (!string.IsNullOrEmpty(parameters[Parameter.set_default]))
                    {
                        cmd_str = "#DEFAULT " + parameters[Parameter.set_default] + ";";
                        prms.Add(Parameter.set_default, parameters[Parameter.set_default]);
                    }
                    parameters.Remove(Parameter.set_default);
                }
                else if (parameters.ContainsKey(Parameter.login_name))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#LGN" + parameters[Parameter.login_name] + ";";
                    else
                        cmd_str = "#LGN?;";
                    prms.Add(Parameter.login_name, parameters[Parameter.login_name]);
                    parameters.Remove(Parameter.login_name);
                }
                else if (parameters.ContainsKey(Parameter.virtual_sattelites_min))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#MNSTL " + parameters[Parameter.virtual_sattelites_min] + ";";
                    else
                        cmd_str = "#MNSTL ?;";
                    prms.Add(Parameter.virtual_sattelites_min, parameters[Parameter.virtual_sattelites_min]);
                    parameters.Remove(Parameter.virtual_sattelites_min);
                }
                else if (parameters.ContainsKey(Parameter.config_server_connect_period))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#CONF_TOUT " + parameters[Parameter.config_server_connect_period] + ";";
                    else
                        cmd_str = "#CONF_TOUT ?;";
                    prms.Add(Parameter.config_server_connect_period, parameters[Parameter.config_server_connect_period]);
                    parameters.Remove(Parameter.config_server_connect_period);
                }
                else if (parameters.ContainsKey(Parameter.enable_roaming))
                {
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#GSMCONF " + parameters[Parameter.enable_roaming] + ";";
                    else
                        cmd_str = "#GSMCONF ?;";
                    prms.Add(Parameter.enable_roaming, parameters[Parameter.enable_roaming]);
                    parameters.Remove(Parameter.enable_roaming);
                }
                else if (parameters.ContainsKey(Parameter.save_user_profile) && jobType == JobType.writeConfig)
                {
                    cmd_str = "#SAVEPROF;";
                    prms.Add(Parameter.save_user_profile, parameters[Parameter.save_user_profile]);
                    parameters.Remove(Parameter.save_user_profile);
                }
                else if (parameters.ContainsKey(Parameter.load_user_profile) && jobType == JobType.writeConfig)
                {
                    cmd_str = "#LOADPROF;";
                    prms.Add(Parameter.load_user_profile, parameters[Parameter.load_user_profile]);
                    parameters.Remove(Parameter.load_user_profile);
                }
                else if (parameters.ContainsKey(Parameter.config_lock_enable) && parameters.ContainsKey(Parameter.config_lock_password))
                {
                    if (jobType == JobType.writeConfig)
                    {
                        // The password is appended only when it is not empty: enable 1 with an
                        // empty password gives #LOCK 1;. Otherwise the password follows after a
                        // space.
                        cmd_str = "#LOCK " + parameters[Parameter.config_lock_enable];
                        if (!string.IsNullOrEmpty(parameters[Parameter.config_lock_password]))
                            cmd_str += " " + parameters[Parameter.config_lock_password];
                        cmd_str += ";";
                    }
                    else
                        cmd_str = "#LOCK ?;";
                    prms.Add(Parameter.config_lock_enable, parameters[Parameter.config_lock_enable]);
                    prms.Add(Parameter.config_lock_password, parameters[Parameter.config_lock_password]);
                    parameters.Remove(Parameter.config_lock_enable);
                    parameters.Remove(Parameter.config_lock_password);
                }
                else if (parameters.ContainsKey(Parameter.config_lock_password) && jobType == JobType.writeConfig)
                {
                    // A password without the enable key is sent on its own as PSW. Read jobs drop
                    // it at the clearing step.
                    cmd_str = "#PSW " + parameters[Parameter.config_lock_password] + ";";
                    prms.Add(Parameter.config_lock_password, parameters[Parameter.config_lock_password]);
                    parameters.Remove(Parameter.config_lock_password);
                }
                else if (parameters.ContainsKey(Parameter.motion_x) && parameters.ContainsKey(Parameter.motion_y) && parameters.ContainsKey(Parameter.motion_z) && parameters.ContainsKey(Parameter.motion_w))
                {
                    // Joins the four values with commas and needs all four keys.
                    if (jobType == JobType.writeConfig)
                        cmd_str = "#MOTION " + parameters[Parameter.motion_x] + "," + parameters[Parameter.motion_y] + "," + parameters[Parameter.motion_z] + "," + parameters[Parameter.motion_w] + ";";
                    else
                        cmd_str = "#MOTION ?;";
                    prms.Add(Parameter.motion_x, parameters[Parameter.motion_x]);
                    prms.Add(Parameter.motion_y, parameters[Parameter.motion_y]);
                    prms.Add(Parameter.motion_z, parameters[Parameter.motion_z]);
                    prms.Add(Parameter.motion_w, parameters[Parameter.motion_w]);
                    parameters.Remove(Parameter.motion_x);
                    parameters.Remove(Parameter.motion_y);
                    parameters.Remove(Parameter.motion_z);
                    parameters.Remove(Parameter.motion_w);
                }
                else if (parameters.ContainsKey(Parameter.external_modules_can))
                {
                    if (jobType == JobType.writeConfig)
                    {
                        // Spreads each character of the value into a comma list, so 101100 becomes
                        // #CANLOG 1,0,1,1,0,0;. An empty value makes Substring throw, which ends
                        // in the catch at the bottom.
                        cmd_str = "#CANLOG " + parameters[Parameter.external_modules_can].Substring(0, 1);
                        for (int i = 1; i < parameters[Parameter.external_modules_can].Length; i++)
                            cmd_str += "," + parameters[Parameter.external_modules_can].Substring(i, 1);
                        cmd_str += ";";
                    }
                    else
                        cmd_str = "#CANLOG ?;";
                    prms.Add(Parameter.external_modules_can, parameters[Parameter.external_modules_can]);
                    parameters.Remove(Parameter.external_modules_can);
                }
                else
                {
                    // Handles the indexed parameter groups. Each group is a loop over consecutive
                    // Parameter values, and isNext stays true until a loop consumes a key, which
                    // skips every later group. A loop takes only the first matching index, so
                    // phone0 and phone2 become two commands over two calls.
                    bool isNext = true;
                    for (int i = 0; i < 4; i++)
                    {
                        // Relies on phone0 to phone3 being consecutive in the Parameter enum.
                        // Every indexed group below depends on the same kind of layout.
                        Parameter param = (Parameter)((int)Parameter.phone0 + i);
                        if (parameters.ContainsKey(param))
                        {
                            if (jobType == JobType.writeConfig)
                                cmd_str = "#OP" + i.ToString() + parameters[param] + ";";
                            else
                                cmd_str = "#OP" + i.ToString() + "?;";
                            prms.Add(param, parameters[param]);
                            parameters.Remove(param);
                            isNext = false;
                            break;
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.status0 + i);
                            if (parameters.ContainsKey(param))
                            {
                                if (jobType == JobType.writeConfig)
                                {
                                    // Packs a three-character flag string into one digit, first
                                    // flag worth 4. For example, status1 with "101" becomes
                                    // #OS15;. A string shorter than three characters throws and
                                    // ends in the catch at the bottom.
                                    cmd_str = "#OS" + i.ToString();
                                    int status_byte = 0;
                                    string status_str = parameters[param];
                                    status_byte += status_str[0] == '1' ? 4 : 0;
                                    status_byte += status_str[1] == '1' ? 2 : 0;
                                    status_byte += status_str[2] == '1' ? 1 : 0;
                                    cmd_str += status_byte.ToString() + ";";
                                }
                                else
                                    cmd_str = "#OS" + i.ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }

                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.output_state1 + i);
                            if (parameters.ContainsKey(param))
                            {
                                // A value of "1" gives #OH1;, anything else #OL1;. The read form
                                // #OHL is parsed back through the OL and OH reply branches into
                                // "0" or "1".
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#O" + (parameters[param] == "1" ? "H" : "L") + (i + 1).ToString() + ";";
                                else
                                    cmd_str = "#OHL" + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.output_delay1 + i);
                            if (parameters.ContainsKey(param))
                            {
                                // Outputs are numbered from 1 in the command text, while the enum
                                // offset starts at 0.
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#PDO " + (i + 1).ToString() + " " + parameters[param] + ";";
                                else
                                    cmd_str = "#PDO " + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        if (jobType == JobType.writeConfig)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                Parameter param = (Parameter)((int)Parameter.output1 + i);
                                Parameter param1 = (Parameter)((int)Parameter.input1 + i);
                                if (parameters.ContainsKey(param))
                                {
                                    // Output value "22" hands the slot to the input setting. With
                                    // output1 "22" and input1 "5", the first call sends #CCI15;
                                    // and removes only input1. The next call finds output1 alone
                                    // and sends #CCO122;. Without an output key, the input is sent
                                    // directly by the next test.
                                    if (parameters[param] == "22" && parameters.ContainsKey(param1))
                                    {
                                        cmd_str = "#CCI" + (i + 1).ToString() + parameters[param1] + ";";
                                        prms.Add(param1, parameters[param1]);
                                        parameters.Remove(param1);
                                    }
                                    else
                                    {
                                        cmd_str = "#CCO" + (i + 1).ToString() + parameters[param] + ";";
                                        prms.Add(param, parameters[param]);
                                        parameters.Remove(param);
                                    }
                                    isNext = false;
                                    break;
                                }
                                if (parameters.ContainsKey(param1))
                                {
                                    cmd_str = "#CCI" + (i + 1).ToString() + parameters[param1] + ";";
                                    prms.Add(param1, parameters[param1]);
                                    parameters.Remove(param1);
                                    isNext = false;
                                    break;
                                }
                            }

                        }
                        else
                        {
                            // Read jobs check the input before the output for each slot, the
                            // reverse of the write loop.
                            for (int i = 0; i < 4; i++)
                            {
                                Parameter param1 = (Parameter)((int)Parameter.input1 + i);
                                if (parameters.ContainsKey(param1))
                                {
                                    cmd_str = "#CCI" + (i + 1).ToString() + "?;";
                                    prms.Add(param1, parameters[param1]);
                                    parameters.Remove(param1);
                                    isNext = false;
                                    break;
                                }
                                Parameter param = (Parameter)((int)Parameter.output1 + i);
                                if (parameters.ContainsKey(param))
                                {
                                    cmd_str = "#CCO" + (i + 1).ToString() + "?;";
                                    prms.Add(param, parameters[param]);
                                    parameters.Remove(param);
                                    isNext = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.analog_input1 + i);
                            if (parameters.ContainsKey(param))
                            {
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#CAI" + (i + 1).ToString() + parameters[param] + ";";
                                else
                                    cmd_str = "#CAI" + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        // Only offsets 4 to 10 become commands, numbered 5 to 11. Lower-bound keys
                        // at offsets 0 to 3 match nothing here and are cleared at the end. The
                        // upper-bound loop below uses the same range.
                        for (int i = 4; i < 11; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.parameter1_lower_bound + i);
                            if (parameters.ContainsKey(param))
                            {
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#EVENT_LTHRD " + (i + 1).ToString() + " " + parameters[param] + ";";
                                else
                                    cmd_str = "#EVENT_LTHRD " + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 4; i < 11; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.parameter1_upper_bound + i);
                            if (parameters.ContainsKey(param))
                            {
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#EVENT_HTHRD " + (i + 1).ToString() + " " + parameters[param] + ";";
                                else
                                    cmd_str = "#EVENT_HTHRD " + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i < 11; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.parameter1_event_priority1 + i);
                            Parameter param1 = (Parameter)((int)Parameter.parameter1_event_priority2 + i);
                            if (parameters.ContainsKey(param) && parameters.ContainsKey(param1))
                            {
                                // Needs both priority keys of the same index and sends them as two
                                // adjacent digits. Event 3 with priorities 2 and 1 gives
                                // #EVENT_PRIOR 3 21;.
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#EVENT_PRIOR " + (i + 1).ToString() + " " + parameters[param] + parameters[param1] + ";";
                                else
                                    cmd_str = "#EVENT_PRIOR " + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                prms.Add(param1, parameters[param1]);
                                parameters.Remove(param);
                                parameters.Remove(param1);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // Covers only indexes 0 to 3, numbered 1 to 4, while the EVENT_TOUT
                            // reply branch accepts 1 to 11.
                            Parameter param = (Parameter)((int)Parameter.parameter1_event_timeout + i);
                            if (parameters.ContainsKey(param))
                            {
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#EVENT_TOUT " + (i + 1).ToString() + " " + parameters[param] + ";";
                                else
                                    cmd_str = "#EVENT_TOUT " + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i < 11; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.parameter1_event_sms_message + i);
                            if (parameters.ContainsKey(param))
                            {
                                // Semicolons inside the text are escaped with a backslash, because
                                // an unescaped ';' marks the end of a command. Message A;B for
                                // event 1 is sent as #EVENT_SMS 1 A\;B;. The reply parser reverses
                                // the escaping.
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#EVENT_SMS " + (i + 1).ToString() + " " + parameters[param].Replace(";", "\\;") + ";";
                                else
                                    cmd_str = "#EVENT_SMS " + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.parameter1_insensibility_time + i);
                            if (parameters.ContainsKey(param))
                            {
                                // Indexes 0 to 3, sent as 1 to 4.
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#TIME_INSENS " + (i + 1).ToString() + " " + parameters[param] + ";";
                                else
                                    cmd_str = "#TIME_INSENS " + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i <= 7; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.lls_fuel_meter_address + i);
                            // The enable and RS-485 keys sit at the same offset from their own
                            // base members. Address and enable are required and consumed. The
                            // RS-485 key is only read, so it stays in the copy until the clearing
                            // step.
                            Parameter param_high = (Parameter)((int)Parameter.lls_fuel_meter_enable + i);
                            Parameter param_addr = (Parameter)((int)Parameter.lls_485_enable + i);
                            if (parameters.ContainsKey(param) && parameters.ContainsKey(param_high))
                            {
                                if (jobType == JobType.writeConfig)
                                {
                                    // Packs two flags into one digit: the enable flag is bit 1 and
                                    // the optional RS-485 flag is bit 2. E.g. enable 1 and RS-485
                                    // 1 on sensor 2 with address 120 give "#LLSCONF23 120;".
                                    // ProcessLLSResponse splits the digit back. Non-numeric flags
                                    // throw, and the command is dropped.
                                    int addr_high = int.Parse(parameters[param_high]) + (parameters.ContainsKey(param_addr) ? int.Parse(parameters[param_addr]) : 0) * 2;
                                    cmd_str = "#LLSCONF" + i.ToString() + addr_high.ToString() + " " + parameters[param] + ";";
                                }
                                else
                                    cmd_str = "#LLSCONF" + i.ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                prms.Add(param_high, parameters[param_high]);
                                parameters.Remove(param);
                                parameters.Remove(param_high);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.one_wire_i_button_key1 + i);
                            if (parameters.ContainsKey(param))
                            {
                                // Two key slots, numbered 1 and 2 in the command.
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#IBTNID " + (i + 1).ToString() + " " + parameters[param] + ";";
                                else
                                    cmd_str = "#IBTNID " + (i + 1).ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i <= 3; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.one_wire_termometer0_enable + i);
                            if (parameters.ContainsKey(param))
                            {
                                // The thermometer index comes first, counting from 0, followed
                                // directly by the value: thermometer 0 enabled gives #OWTRCONF
                                // 01;.
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#OWTRCONF " + i.ToString() + parameters[param] + ";";
                                else
                                    cmd_str = "#OWTRCONF " + i.ToString() + "?;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }
                    if (isNext == true)
                    {
                        for (int i = 0; i <= 3; i++)
                        {
                            Parameter param = (Parameter)((int)Parameter.one_wire_termometer0_id + i);
                            if (parameters.ContainsKey(param))
                            {
                                // Both job types send fixed text with no index or value. Each ID
                                // key still produces its own command, so four ID keys give four
                                // identical commands.
                                if (jobType == JobType.writeConfig)
                                    cmd_str = "#SETOWTR;";
                                else
                                    cmd_str = "#GETOWTR;";
                                prms.Add(param, parameters[param]);
                                parameters.Remove(param);
                                isNext = false;
                                break;
                            }
                        }
                    }

                    if (isNext == true) // tried all - no command
                    {
                        // Dropping every remaining key keeps building moving. This call produces
                        // no command but removes keys, so MakeCommandsList loops once more, finds
                        // an empty copy and stops.
                        parameters.Clear();
                    }
                }

                // Counts non-empty command texts while loopNumber is 0, which always holds during
                // the constructor's build. MakeCommandsList then overwrites the total with the
                // list size.
                if (loopNumber == 0)
                {
                    if (cmd_str.Length > 0)
                        totalCommandsNumber++;
                }

                cmd_str += Checksum(cmd_str);

                // A command needs both text and at least one parameter. Otherwise null is
                // returned.
                if (!string.IsNullOrEmpty(cmd_str) && prms.Count > 0)
                    _cmd = new CurrentCommand(cmd_str, prms);
            }
            catch (Exception ex)
            {
                // A branch that throws returns null before removing its keys. MakeCommandsList
                // then sees an unchanged key count and stops building, so keys not yet turned into
                // commands get none.
                WriteLog("PrepareCommand error: " + ex.Message);
            }
            return _cmd;
        }

        /// <summary>
        /// Tries to recognise the buffered reply as the answer to the current command and stores
        /// its values through SetParameter. Each branch needs the reply to start with its prefix
        /// (IndexOf returns 0), and most also need the current command to hold the matching keys,
        /// which separates replies that share a prefix, such as AP and AP1. A prefix without its
        /// terminating ';' yet leaves ret false and marks nothing, so the caller keeps reading.
        /// </summary>
        private bool ParseReadConfigResponse()
        {
            bool ret = false;
            try
            {
                int ind = 0;
                // Set from ret only once a complete reply has been examined. It drives the error
                // marking at the end separately from ret, so an incomplete reply marks nothing.
                bool is_error = false;

                #region get software version

                // The text between VER and ';' is stored trimmed. When it splits into exactly
                // three words, the first word and the other two joined are also passed to
                // hw_fw_vc's SetFullVersion. The reply counts as good whether or not it has three
                // words.
                if ((ind = responseStr.IndexOf("VER")) == 0 && currentCommand.parameters.ContainsKey(Parameter.software_version))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 3, ind1 - (ind + 3)).Trim();
                        SetParameter(Parameter.software_version, str);
                        string[] words = str.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                        if (words.Length == 3)
                        {
                            // set versions
                            hw_fw_vc.GetInstance().SetFullVersion(words[0], words[1] + " " + words[2]);
                        }
                        ret = true;
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get software version

                #region get imei

                else if ((ind = responseStr.IndexOf("IMO")) == 0 && currentCommand.parameters.ContainsKey(Parameter.imei))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // The IMEI is accepted only if exactly 15 characters sit between IMO and
                        // ';'. Anything else marks the imei key as failed.
                        string str = responseStr.Substring(ind + 3, ind1 - (ind + 3));
                        if (!string.IsNullOrEmpty(str) && str.Length == 15)
                        {
                            SetParameter(Parameter.imei, str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get imei

                #region get gprs activation point

                else if (((ind = responseStr.IndexOf("AP")) == 0 && (currentCommand.parameters.ContainsKey(Parameter.apn) || currentCommand.parameters.ContainsKey(Parameter.login) || currentCommand.parameters.ContainsKey(Parameter.password))))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Expects three comma-separated quoted fields: AP"net","u","p"; stores apn
                        // net, login u and password p. A comma inside a field changes the field
                        // count, and the reply is rejected.
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        string[] words = str.Split(new char[] { ',' });
                        if (words.Length == 3)
                        {
                            string apn_str = GetValueBewtweenQuotes(words[0]);
                            string login_str = GetValueBewtweenQuotes(words[1]);
                            string pass_str = GetValueBewtweenQuotes(words[2]);
                            SetParameter(Parameter.apn, apn_str);
                            SetParameter(Parameter.login, login_str);
                            SetParameter(Parameter.password, pass_str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get gprs activation point

                #region get gprs activation point 1

                else if (((ind = responseStr.IndexOf("AP")) == 0 && (currentCommand.parameters.ContainsKey(Parameter.apn1) || currentCommand.parameters.ContainsKey(Parameter.login1) || currentCommand.parameters.ContainsKey(Parameter.password1))))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Same layout for the second access point. Both branches match the AP
                        // prefix, and only the keys of the current command decide which one stores
                        // the values.
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        string[] words = str.Split(new char[] { ',' });
                        if (words.Length == 3)
                        {
                            string apn_str = GetValueBewtweenQuotes(words[0]);
                            string login_str = GetValueBewtweenQuotes(words[1]);
                            string pass_str = GetValueBewtweenQuotes(words[2]);
                            SetParameter(Parameter.apn1, apn_str);
                            SetParameter(Parameter.login1, login_str);
                            SetParameter(Parameter.password1, pass_str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get gprs activation point 1

                #region get tcp connection parameters

                else if ((ind = responseStr.IndexOf("TCPCONF")) == 0 && currentCommand.parameters.ContainsKey(Parameter.protocol_type))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // A TCPCONF reply also starts with TC; the keys keep the two branches
                        // apart. The character right after the prefix must be 0, 1 or 2 and is the
                        // protocol. Everything after it, trimmed, is stored as
                        // drop_connection_after_data_sent, even when the first character was
                        // rejected. TCPCONF1 0; stores 1 and 0.
                        string str = responseStr.Substring(ind + 7, ind1 - (ind + 7));
                        if (!string.IsNullOrEmpty(str))
                        {
                            string val1_str = str.Substring(0, 1);
                            if (val1_str == "2" || val1_str == "1" || val1_str == "0")
                            {
                                SetParameter(Parameter.protocol_type, val1_str);
                                ret = true;
                            }
                            string val2_str = str.Substring(1).Trim();
                            if (!string.IsNullOrEmpty(val2_str))
                            {
                                SetParameter(Parameter.drop_connection_after_data_sent, val2_str);
                            }
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get tcp connection parameters

                #region get gprs transport connection point

                else if ((ind = responseStr.IndexOf("TC")) == 0 && (currentCommand.parameters.ContainsKey(Parameter.ip) || currentCommand.parameters.ContainsKey(Parameter.port)))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Expects TCP in quotes, followed by a quoted address and a quoted port. A
                        // different first field, or fewer than three fields (whose index error is
                        // caught here), rejects the reply.
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        try
                        {
                            string[] words = str.Split(new char[] { ',' });
                            if (GetValueBewtweenQuotes(words[0]) == "TCP")
                            {
                                string ip_str = GetValueBewtweenQuotes(words[1]);
                                string port_str = GetValueBewtweenQuotes(words[2]);
                                SetParameter(Parameter.ip, ip_str);
                                SetParameter(Parameter.port, port_str);
                                ret = true;
                            }
                        }
                        catch { }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get gprs transport connection point

                #region phones

                else if ((ind = responseStr.IndexOf("OP")) == 0 && (
                    currentCommand.parameters.ContainsKey(Parameter.phone0) ||
                    currentCommand.parameters.ContainsKey(Parameter.phone1) ||
                    currentCommand.parameters.ContainsKey(Parameter.phone2) ||
                    currentCommand.parameters.ContainsKey(Parameter.phone3) ||
                    currentCommand.parameters.ContainsKey(Parameter.server_phone)
                    ))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // The first character picks the slot: 0 to 3 for phone0 to phone3, or 4
                        // for the server phone, and the rest is stored as the number. Any other
                        // first character rejects the reply. The slot named in the reply, not the
                        // command's key, decides where the number is stored.
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        if (!string.IsNullOrEmpty(str) && str.Length >= 1)
                        {
                            string val_str = str.Substring(1);
                            ret = true;
                            switch (str.Substring(0, 1))
                            {
                                case "0":
                                    SetParameter(Parameter.phone0, val_str);
                                    break;
                                case "1":
                                    SetParameter(Parameter.phone1, val_str);
                                    break;
                                case "2":
                                    SetParameter(Parameter.phone2, val_str);
                                    break;
                                case "3":
                                    SetParameter(Parameter.phone3, val_str);
                                    break;
                                case "4":
                                    SetParameter(Parameter.server_phone, val_str);
                                    break;
                                default:
                                    ret = false;
                                    break;
                            }
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion phones

                #region output status

                else if ((ind = responseStr.IndexOf("OS")) == 0 && (
                    currentCommand.parameters.ContainsKey(Parameter.status0) ||
                    currentCommand.parameters.ContainsKey(Parameter.status1) ||
                    currentCommand.parameters.ContainsKey(Parameter.status2) ||
                    currentCommand.parameters.ContainsKey(Parameter.status3)))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // The first digit is the slot, 0 to 3. The rest is a number from 0 to 7,
                        // stored as three flags through ParseOperatorStatus, so OS05; stores "101"
                        // under status0.
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        #region try
                        try
                        {
                            int num = int.Parse(str.Substring(0, 1));
                            if (num >= 0 && num <= 3)
                            {
                                Parameter param = (Parameter)((int)Parameter.status0 + num);
                                try
                                {
                                    int status_num = int.Parse(str.Substring(1));
                                    if (status_num >= 0 && status_num <= 7)
                                    {
                                        SetParameter(param, ParseOperatorStatus(str.Substring(1)));
                                        ret = true;
                                    }
                                }
                                catch { }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion output status

                #region tracking - GPS storing interval

                else if ((ind = responseStr.IndexOf("TT")) == 0 && currentCommand.parameters.ContainsKey(Parameter.gps_storing_interval))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Stores the digits exactly as received, padding included, so TT00060;
                        // keeps "00060". Non-numeric text, or a value above 32000, rejects the
                        // reply.
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 32000)
                            {
                                SetParameter(Parameter.gps_storing_interval, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion tracking - GPS storing interval

                #region tracking - connect to server interval

                else if ((ind = responseStr.IndexOf("IR")) == 0 && currentCommand.parameters.ContainsKey(Parameter.connect_to_server_interval))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Same checks as TT, for the IR interval.
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 32000)
                            {
                                SetParameter(Parameter.connect_to_server_interval, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion tracking - connect to server interval

                #region output low

                else if ((ind = responseStr.IndexOf("OL")) == 0 && IsContainsOneOfParametersSet(Parameter.output_state1, 4))
                {
                    // OL and OH replies carry no usable index. Every output_state key of the
                    // current command is set to "0" here ("1" in the OH branch), and the reply
                    // counts as accepted.
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        #region try
                        try
                        {
                            foreach (KeyValuePair<Parameter, string> kv in currentCommand.parameters)
                            {
                                if ((int)kv.Key >= (int)Parameter.output_state1 && (int)kv.Key <= (int)Parameter.output_state1 + 3)
                                {
                                    SetParameter(kv.Key, "0");
                                    ret = true;
                                }
                            }
                            ret = true;
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion output low

                #region output high

                else if ((ind = responseStr.IndexOf("OH")) == 0 && IsContainsOneOfParametersSet(Parameter.output_state1, 4))
                {
                    // Mirror of the OL branch, storing "1".
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        #region try
                        try
                        {
                            foreach (KeyValuePair<Parameter, string> kv in currentCommand.parameters)
                            {
                                if ((int)kv.Key >= (int)Parameter.output_state1 && (int)kv.Key <= (int)Parameter.output_state1 + 3)
                                {
                                    SetParameter(kv.Key, "1");
                                    ret = true;
                                }
                            }
                            ret = true;
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion output high

                #region output delay

                else if ((ind = responseStr.IndexOf("PDO")) == 0 && IsContainsOneOfParametersSet(Parameter.output_delay1, 4))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Expects an index and a value separated by one space: PDO 2 100; stores
                        // "100" under output_delay2. The index must be 1 to 4 and the value 0 to
                        // 250.
                        string str = responseStr.Substring(ind + 3, ind1 - (ind + 3)).Trim();
                        #region try
                        try
                        {
                            string[] words = str.Split(new char[] { ' ' });
                            int num = int.Parse(words[0]);
                            if (num >= 1 && num <= 4)
                            {
                                Parameter param = (Parameter)((int)Parameter.output_delay1 + (num - 1));
                                try
                                {
                                    string str_val = words[1];
                                    int val = int.Parse(str_val);
                                    if (val >= 0 && val <= 250)
                                    {
                                        SetParameter(param, str_val);
                                        ret = true;
                                    }
                                }
                                catch { }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion output delay

                #region min records per event

                else if ((ind = responseStr.IndexOf("MNSI")) == 0 && currentCommand.parameters.ContainsKey(Parameter.min_records_per_event))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Accepts 0 to 100. The MXSI branch below uses the same range.
                        string str = responseStr.Substring(ind + 4, ind1 - (ind + 4));
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 100)
                            {
                                SetParameter(Parameter.min_records_per_event, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion min records per event

                #region max records per event

                else if ((ind = responseStr.IndexOf("MXSI")) == 0 && currentCommand.parameters.ContainsKey(Parameter.max_records_per_event))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 4, ind1 - (ind + 4));
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 100)
                            {
                                SetParameter(Parameter.max_records_per_event, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion max records per event

                #region get fuel meter prescaler

                else if ((ind = responseStr.IndexOf("IC")) == 0 && currentCommand.parameters.ContainsKey(Parameter.fuel_meter_prescaler))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Reads only the part before ':', so IC005:x; stores "005". A reply
                        // without ':' is rejected. A non-numeric part throws out to the outer
                        // catch, which logs it and returns false without marking anything.
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        if (!string.IsNullOrEmpty(str))
                        {
                            int ind2 = str.IndexOf(":");
                            if (ind2 >= 0)
                            {
                                string cf_str = str.Substring(0, ind2);
                                int cf_val = int.Parse(cf_str);
                                if (cf_val >= 0 && cf_val <= 255)
                                {
                                    SetParameter(Parameter.fuel_meter_prescaler, cf_str);
                                    ret = true;
                                }
                            }
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get fuel meter prescaler

                #region configuring input 1 - 4

                else if ((ind = responseStr.IndexOf("CCI")) == 0 && (currentCommand.parameters.ContainsKey(Parameter.input1) || currentCommand.parameters.ContainsKey(Parameter.input2) || currentCommand.parameters.ContainsKey(Parameter.input3) || currentCommand.parameters.ContainsKey(Parameter.input4)))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Input 1 accepts values 0 to 10, and inputs 2 to 4 only 0 to 9. CCI310;
                        // is rejected, while CCI110; stores "10" under input1.
                        string str = responseStr.Substring(ind + 3, ind1 - (ind + 3));
                        #region try
                        try
                        {
                            int num = int.Parse(str.Substring(0, 1));
                            if (num >= 1 && num <= 4)
                            {
                                Parameter param = (Parameter)((int)Parameter.input1 + (num - 1));
                                try
                                {
                                    string val_str = str.Substring(1);
                                    int val = int.Parse(val_str);
                                    if ((num == 1 && val >= 0 && val <= 10) || (num > 1 && (val >= 0 && val <= 9)))
                                    {
                                        SetParameter(param, str.Substring(1));
                                        ret = true;
                                    }
                                }
                                catch { }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion configuring input 1 - 4

                #region configuring output 1 - 4

                else if ((ind = responseStr.IndexOf("CCO")) == 0 && (currentCommand.parameters.ContainsKey(Parameter.output1) || currentCommand.parameters.ContainsKey(Parameter.output2) || currentCommand.parameters.ContainsKey(Parameter.output3) || currentCommand.parameters.ContainsKey(Parameter.output4)))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Accepted output values are 0 to 22 and 131 to 148. Value 22 is the one
                        // CreateCommand treats as handing the slot to the input.
                        string str = responseStr.Substring(ind + 3, ind1 - (ind + 3));
                        #region try
                        try
                        {
                            int num = int.Parse(str.Substring(0, 1));
                            if (num >= 1 && num <= 4)
                            {
                                Parameter param = (Parameter)((int)Parameter.output1 + (num - 1));
                                try
                                {
                                    string val_str = str.Substring(1);
                                    int val = int.Parse(val_str);
                                    if ((val >= 0 && val < 23) || (val > 130 && val < 149))
                                    {
                                        SetParameter(param, str.Substring(1));
                                        ret = true;
                                    }
                                }
                                catch { }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion configuring output 1 - 4

                #region get gprs transport connection phone

                else if ((ind = responseStr.IndexOf("CNUM")) == 0 && currentCommand.parameters.ContainsKey(Parameter.phone))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Any text up to ';' is accepted as the phone number, including empty
                        // text.
                        string str = responseStr.Substring(ind + 4, ind1 - (ind + 4));
                        SetParameter(Parameter.phone, str);
                        responseStr.Remove(ind, ind1 + 1 - ind);
                        ret = true;
                    }
                }

                #endregion get gprs transport connection phone

                #region ai tracking enable

                else if ((ind = responseStr.IndexOf("INTR")) == 0 && currentCommand.parameters.ContainsKey(Parameter.ai_tracking_enable))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Looks for the digits anywhere in the text, and a '0' anywhere wins over
                        // a '1'.
                        string str = responseStr.Substring(ind + 4, ind1 - (ind + 4));
                        if (str.Contains("0"))
                        {
                            SetParameter(Parameter.ai_tracking_enable, "0");
                            ret = true;
                        }
                        else if (str.Contains("1"))
                        {
                            SetParameter(Parameter.ai_tracking_enable, "1");
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion ai tracking enable

                #region ai tracking min distance

                else if ((ind = responseStr.IndexOf("DN")) == 0 && currentCommand.parameters.ContainsKey(Parameter.ai_tracking_min_distance))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Accepts 0 to 9999; DX uses the same range, and AX allows 0 to 360.
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 9999)
                            {
                                SetParameter(Parameter.ai_tracking_min_distance, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion ai tracking min distance

                #region ai tracking max distance

                else if ((ind = responseStr.IndexOf("DX")) == 0 && currentCommand.parameters.ContainsKey(Parameter.ai_tracking_max_distance))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 9999)
                            {
                                SetParameter(Parameter.ai_tracking_max_distance, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion ai tracking max distance

                #region ai tracking max angle

                else if ((ind = responseStr.IndexOf("AX")) == 0 && currentCommand.parameters.ContainsKey(Parameter.ai_tracking_max_angle))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 2, ind1 - (ind + 2));
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 360)
                            {
                                SetParameter(Parameter.ai_tracking_max_angle, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion ai tracking max angle

                #region get max connection time

                else if ((ind = responseStr.IndexOf("GSMT")) == 0 && currentCommand.parameters.ContainsKey(Parameter.max_connection_time))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Accepts 0 to 999.
                        string str = responseStr.Substring(ind + 4, ind1 - (ind + 4));
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 999)
                            {
                                SetParameter(Parameter.max_connection_time, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get max connection time

                #region analog input 1 - 4

                else if ((ind = responseStr.IndexOf("CAI")) == 0 && (currentCommand.parameters.ContainsKey(Parameter.analog_input1) || currentCommand.parameters.ContainsKey(Parameter.analog_input2) || currentCommand.parameters.ContainsKey(Parameter.analog_input3) || currentCommand.parameters.ContainsKey(Parameter.analog_input4)))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Only "0" or "1" after the slot digit is accepted: CAI21; stores "1"
                        // under analog_input2.
                        string str = responseStr.Substring(ind + 3, ind1 - (ind + 3));
                        #region try
                        try
                        {
                            int num = int.Parse(str.Substring(0, 1));
                            if (num >= 1 && num <= 4)
                            {
                                Parameter param = (Parameter)((int)Parameter.analog_input1 + (num - 1));
                                try
                                {
                                    string val_str = str.Substring(1);
                                    if (val_str == "1" || val_str == "0")
                                    {
                                        SetParameter(param, val_str);
                                        ret = true;
                                    }
                                }
                                catch { }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion analog input 1 - 4

                #region llss address

                else if ((ind = responseStr.IndexOf("LLSCONF")) == 0)
                {
                    // This branch has no key check. ProcessLLSResponse itself requires the address
                    // and enable keys of the sensor named in the reply.
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 7, ind1 - (ind + 7));
                        ret = ProcessLLSResponse(str);
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion llss address

                #region battery event

                else if ((ind = responseStr.IndexOf("BAT_EVENT")) == 0 && currentCommand.parameters.ContainsKey(Parameter.battery_event))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // The BAT_EVENT, EPWR_EVENT and GSD_EVENT replies must each trim to
                        // exactly 0 or 1.
                        string str = responseStr.Substring(ind + 9, ind1 - (ind + 9)).Trim();
                        if (!string.IsNullOrEmpty(str) && (str == "0" || str == "1"))
                        {
                            SetParameter(Parameter.battery_event, str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion battery event

                #region external power event

                else if ((ind = responseStr.IndexOf("EPWR_EVENT")) == 0 && currentCommand.parameters.ContainsKey(Parameter.external_power_event))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 10, ind1 - (ind + 10)).Trim();
                        if (!string.IsNullOrEmpty(str) && (str == "0" || str == "1"))
                        {
                            SetParameter(Parameter.external_power_event, str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion external power event

                #region speed monitoring event

                else if ((ind = responseStr.IndexOf("GSD_EVENT")) == 0 && currentCommand.parameters.ContainsKey(Parameter.speed_monitoring_event))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 9, ind1 - (ind + 9)).Trim();
                        if (!string.IsNullOrEmpty(str) && (str == "0" || str == "1"))
                        {
                            SetParameter(Parameter.speed_monitoring_event, str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion speed monitoring event

                #region event lthrd

                else if ((ind = responseStr.IndexOf("EVENT_LTHRD")) == 0 && IsContainsOneOfParametersSet(Parameter.parameter1_lower_bound, 11))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Index and value are separated by one space. The index must be 1 to 11
                        // and the value 0 to 99999, so EVENT_LTHRD 5 300; stores "300" under the
                        // fifth lower-bound key.
                        string str = responseStr.Substring(ind + 11, ind1 - (ind + 11)).Trim();
                        #region try
                        try
                        {
                            string[] words = str.Split(new char[] { ' ' });
                            int num = int.Parse(words[0]);
                            if (num >= 1 && num <= 11)
                            {
                                Parameter param = (Parameter)((int)Parameter.parameter1_lower_bound + (num - 1));
                                int val = int.Parse(words[1]);
                                if (val >= 0 && val <= 99999)
                                {
                                    SetParameter(param, words[1]);
                                    ret = true;
                                }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion event lthrd

                #region event hthrd

                else if ((ind = responseStr.IndexOf("EVENT_HTHRD")) == 0 && IsContainsOneOfParametersSet(Parameter.parameter1_upper_bound, 11))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Same format and ranges, applied to the upper bounds.
                        string str = responseStr.Substring(ind + 11, ind1 - (ind + 11)).Trim();
                        #region try
                        try
                        {
                            string[] words = str.Split(new char[] { ' ' });
                            int num = int.Parse(words[0]);
                            if (num >= 1 && num <= 11)
                            {
                                Parameter param = (Parameter)((int)Parameter.parameter1_upper_bound + (num - 1));
                                int val = int.Parse(words[1]);
                                if (val >= 0 && val <= 99999)
                                {
                                    SetParameter(param, words[1]);
                                    ret = true;
                                }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion event hthrd

                #region event priority

                else if ((ind = responseStr.IndexOf("EVENT_PRIOR")) == 0 && (IsContainsOneOfParametersSet(Parameter.parameter1_event_priority1, 11) && IsContainsOneOfParametersSet(Parameter.parameter1_event_priority2, 11)))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Reads the two digits after the index as two priorities, each 0 to 3:
                        // EVENT_PRIOR 3 21; stores "2" and "1". A one-digit value throws and is
                        // rejected. The branch needs keys from both priority groups in the current
                        // command.
                        string str = responseStr.Substring(ind + 11, ind1 - (ind + 11)).Trim();
                        #region try
                        try
                        {
                            string[] words = str.Split(new char[] { ' ' });
                            int num = int.Parse(words[0]);
                            if (num >= 1 && num <= 11)
                            {
                                Parameter param = (Parameter)((int)Parameter.parameter1_event_priority1 + (num - 1));
                                Parameter param1 = (Parameter)((int)Parameter.parameter1_event_priority2 + (num - 1));
                                string val1_str = words[1].Substring(0, 1);
                                string val2_str = words[1].Substring(1, 1);
                                int val1 = int.Parse(val1_str);
                                int val2 = int.Parse(val2_str);
                                if (val1 >= 0 && val1 <= 3 && val2 >= 0 && val2 <= 3)
                                {
                                    SetParameter(param, val1_str);
                                    SetParameter(param1, val2_str);
                                    ret = true;
                                }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion event priority

                #region iButton Configuring

                else if ((ind = responseStr.IndexOf("IBTNCONF")) == 0 && currentCommand.parameters.ContainsKey(Parameter.one_wire_on_off) && currentCommand.parameters.ContainsKey(Parameter.car_driver_deidentification_level) && currentCommand.parameters.ContainsKey(Parameter.rom_read_only))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 8, ind1 - (ind + 8));
                        #region try
                        try
                        {
                            // Splits the packed number back into the three flags CreateCommand
                            // built. For example, 65 (64 + 1) stores on/off "1", deidentification
                            // "0" and read-only "1". The cap of 193 is the sum of the three bits.
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 193)
                            {
                                SetParameter(Parameter.one_wire_on_off, (val & 0x01) == 0 ? "0" : "1");
                                SetParameter(Parameter.car_driver_deidentification_level, (val & 0x80) == 0 ? "0" : "1");
                                SetParameter(Parameter.rom_read_only, (val & 0x40) == 0 ? "0" : "1");
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion iButton Configuring

                #region get 1 wire key id

                else if ((ind = responseStr.IndexOf("IBTNID")) == 0 && (currentCommand.parameters.ContainsKey(Parameter.one_wire_i_button_key1) || currentCommand.parameters.ContainsKey(Parameter.one_wire_i_button_key2) || currentCommand.parameters.ContainsKey(Parameter.one_wire_i_button_key_set_current)))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Expects a key number and an ID separated by one space, and accepts only
                        // numbers 1 and 2. IBTNID 2 ABC; stores ABC under key2.
                        string str = responseStr.Substring(ind + 6, ind1 - (ind + 6)).Trim();
                        if (!string.IsNullOrEmpty(str))
                        {
                            string[] words = str.Split(new char[] { ' ' });
                            if (words.Length == 2)
                            {
                                ret = true;
                                string key_num_str = words[0].Trim();
                                switch (key_num_str)
                                {
                                    case "1":
                                        SetParameter(Parameter.one_wire_i_button_key1, words[1]);
                                        break;
                                    case "2":
                                        SetParameter(Parameter.one_wire_i_button_key2, words[1]);
                                        break;
                                    default:
                                        ret = false;
                                        break;
                                }
                            }
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get 1 wire key id

                #region get sleep mode

                else if ((ind = responseStr.IndexOf("SLEEP")) == 0 && currentCommand.parameters.ContainsKey(Parameter.sleep_mode_on_off))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Must trim to exactly 0 or 1.
                        string str = responseStr.Substring(ind + 5, ind1 - (ind + 5)).Trim();
                        if (!string.IsNullOrEmpty(str) && (str == "0" || str == "1"))
                        {
                            SetParameter(Parameter.sleep_mode_on_off, str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get sleep mode

                #region get sleep mode delay

                else if ((ind = responseStr.IndexOf("SLP_TOUT")) == 0 && currentCommand.parameters.ContainsKey(Parameter.sleep_mode_delay))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Accepts 0 to 240.
                        string str = responseStr.Substring(ind + 8, ind1 - (ind + 8)).Trim();
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 240)
                            {
                                SetParameter(Parameter.sleep_mode_delay, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get sleep mode delay

                #region event timeout

                else if ((ind = responseStr.IndexOf("EVENT_TOUT")) == 0 && IsContainsOneOfParametersSet(Parameter.parameter1_event_timeout, 11))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Accepts an index of 1 to 11 and a value of 0 to 255, though
                        // CreateCommand queries only indexes 1 to 4.
                        string str = responseStr.Substring(ind + 10, ind1 - (ind + 10)).Trim();
                        #region try
                        try
                        {
                            string[] words = str.Split(new char[] { ' ' });
                            int num = int.Parse(words[0]);
                            if (num >= 1 && num <= 11)
                            {
                                Parameter param = (Parameter)((int)Parameter.parameter1_event_timeout + (num - 1));
                                int val = int.Parse(words[1]);
                                if (val >= 0 && val <= 255)
                                {
                                    SetParameter(param, words[1]);
                                    ret = true;
                                }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion event timeout

                #region event sms message

                else if ((ind = responseStr.IndexOf("EVENT_SMS")) == 0 && IsContainsOneOfParametersSet(Parameter.parameter1_event_sms_message, 11))
                {
                    // The message may contain escaped semicolons, so its end is the first ';' not
                    // preceded by a backslash. For EVENT_SMS 1 A\;B; the scan skips the escaped
                    // one and stops at the final character.
                    int ind1 = -1;
                    #region try
                    try
                    {
                        int ind2 = ind;
                        // IndexOf returning -1 or 0 stops the scan. The end cannot be at 0,
                        // because the prefix occupies the start of the buffer.
                        while (ind2 < responseStr.Length && (ind2 = responseStr.IndexOf(";", ind2)) > 0)
                        {
                            if (!(responseStr[ind2 - 1] == '\\'))
                            {
                                ind1 = ind2;
                                break;
                            }
                            ind2++;
                        }
                    }
                    catch { }
                    #endregion try
                    if (ind1 >= 0)
                    {
                        // TrimStart with an empty array removes leading white space. The number
                        // runs up to the first space, and the rest, unescaped, is the message: 1
                        // A\;B stores A;B under the first event SMS key.
                        string str = responseStr.Substring(ind + 9, ind1 - (ind + 9)).TrimStart(new char[] { });
                        #region try
                        try
                        {
                            int ind3 = str.IndexOf(" ");
                            if (ind3 > 0)
                            {
                                string num_str = str.Substring(0, ind3);
                                int num = int.Parse(str.Substring(0, ind3));
                                if (num >= 1 && num <= 11)
                                {
                                    Parameter param = (Parameter)((int)Parameter.parameter1_event_sms_message + (num - 1));
                                    SetParameter(param, str.Substring(ind3 + 1).Replace("\\;", ";"));
                                    ret = true;
                                }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion event sms message

                #region ussd money request

                else if ((ind = responseStr.IndexOf("USSD_MNY")) == 0 && currentCommand.parameters.ContainsKey(Parameter.ask_money_ussd_request))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Surrounding spaces and double quotes are stripped, and any text is
                        // accepted. Both USSD branches share this prefix, and the current
                        // command's keys decide which one stores the text.
                        string str = responseStr.Substring(ind + 8, ind1 - (ind + 8)).Trim();
                        SetParameter(Parameter.ask_money_ussd_request, str.Trim(new char[] { '"' }));
                        responseStr.Remove(ind, ind1 + 1 - ind);
                        ret = true;
                    }
                }

                #endregion ussd money request

                #region ussd money request1

                else if ((ind = responseStr.IndexOf("USSD_MNY")) == 0 && currentCommand.parameters.ContainsKey(Parameter.ask_money_ussd_request1))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 8, ind1 - (ind + 8)).Trim();
                        SetParameter(Parameter.ask_money_ussd_request1, str.Trim(new char[] { '"' }));
                        responseStr.Remove(ind, ind1 + 1 - ind);
                        ret = true;
                    }
                }

                #endregion ussd money request1

                #region time insensibility

                else if ((ind = responseStr.IndexOf("TIME_INSENS")) == 0 && IsContainsOneOfParametersSet(Parameter.parameter1_insensibility_time, 11))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        string str = responseStr.Substring(ind + 11, ind1 - (ind + 11)).Trim();
                        #region try
                        try
                        {
                            string[] words = str.Split(new char[] { ' ' });
                            int num = int.Parse(words[0]);
                            if (num >= 1 && num <= 11)
                            {
                                Parameter param = (Parameter)((int)Parameter.parameter1_insensibility_time + (num - 1));
                                int val = int.Parse(words[1]);
                                if (val >= 0 && val <= 255)
                                {
                                    SetParameter(param, words[1]);
                                    ret = true;
                                }
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion time insensibility

                #region get real clock

                else if ((ind = responseStr.IndexOf("REAL_CLOCK")) == 0 && currentCommand.parameters.ContainsKey(Parameter.real_clock))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Expects time and date as two space-separated words, each split on '.',
                        // with the time first. The DateTime built from them only validates the
                        // fields: an out-of-range field throws and rejects the reply. On success
                        // the raw text is stored, and the year is read as 2000 plus the first date
                        // field.
                        string str = responseStr.Substring(ind + 10, ind1 - (ind + 10)).Trim();
                        #region try
                        try
                        {
                            string[] words = str.Split(new char[] { ' ' });
                            string[] time_words = words[0].Split(new char[] { '.' });
                            string[] date_words = words[1].Split(new char[] { '.' });
                            DateTime dt = new DateTime(2000 + int.Parse(date_words[0]), int.Parse(date_words[1]), int.Parse(date_words[2]), int.Parse(time_words[0]), int.Parse(time_words[1]), int.Parse(time_words[2]));
                            SetParameter(Parameter.real_clock, str);
                            ret = true;
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get real clock

                #region get mic. level

                else if ((ind = responseStr.IndexOf("MIC_LEVEL")) == 0 && currentCommand.parameters.ContainsKey(Parameter.sound_microphone_level))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Accepts 0 to 15.
                        string str = responseStr.Substring(ind + 9, ind1 - (ind + 9)).Trim();
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 15)
                            {
                                SetParameter(Parameter.sound_microphone_level, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get mic. level

                #region get speaker level

                else if ((ind = responseStr.IndexOf("LOUD_LEVEL")) == 0 && currentCommand.parameters.ContainsKey(Parameter.sound_speaker_level))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Accepts 0 to 100.
                        string str = responseStr.Substring(ind + 10, ind1 - (ind + 10)).Trim();
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 100)
                            {
                                SetParameter(Parameter.sound_speaker_level, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get speaker level

                #region get check money enable

                else if ((ind = responseStr.IndexOf("CHECK_MNY")) == 0 && currentCommand.parameters.ContainsKey(Parameter.check_money_enable))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Must trim to exactly 0 or 1.
                        string str = responseStr.Substring(ind + 9, ind1 - (ind + 9)).Trim();
                        if (!string.IsNullOrEmpty(str) && (str == "0" || str == "1"))
                        {
                            SetParameter(Parameter.check_money_enable, str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion get check money enable

                #region login name

                else if ((ind = responseStr.IndexOf("LGN")) == 0 && currentCommand.parameters.ContainsKey(Parameter.login_name))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Any text is accepted and cut to its first seven characters, so
                        // LGNABCDEFGHI; stores ABCDEFG.
                        string str = responseStr.Substring(ind + 3, ind1 - (ind + 3)).Trim();
                        if (str != null)
                        {
                            SetParameter(Parameter.login_name, str.Length > 7 ? str.Substring(0, 7) : str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion login name

                #region virtual sattelites

                else if ((ind = responseStr.IndexOf("MNSTL")) == 0 && currentCommand.parameters.ContainsKey(Parameter.virtual_sattelites_min))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Accepts 0 to 16.
                        string str = responseStr.Substring(ind + 5, ind1 - (ind + 5)).Trim();
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 16)
                            {
                                SetParameter(Parameter.virtual_sattelites_min, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion virtual sattelites

                #region one wire termometer enable

                else if ((ind = responseStr.IndexOf("OWTRCONF")) == 0 && IsContainsOneOfParametersSet(Parameter.one_wire_termometer0_enable, 4))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Needs exactly two characters: the thermometer index (0 to 3) followed by
                        // the flag, where anything other than 1 is stored as 0. OWTRCONF 21; marks
                        // thermometer 2 as enabled.
                        string str = responseStr.Substring(ind + 8, ind1 - (ind + 8)).Trim();
                        if (!string.IsNullOrEmpty(str) && str.Length == 2)
                        {
                            #region try
                            try
                            {
                                int ind_val = int.Parse(str.Substring(0, 1));
                                string en_val_str = str.Substring(1);
                                if (ind_val >= 0 && ind_val <= 3)
                                {
                                    Parameter param = (Parameter)((int)Parameter.one_wire_termometer0_enable + ind_val);
                                    SetParameter(param, en_val_str == "1" ? "1" : "0");
                                    ret = true;
                                }
                            }
                            catch { }
                            #endregion try
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion one wire termometer enable

                #region one wire termometer IDs

                else if ((((ind = responseStr.IndexOf("GETOWTR")) == 0 || (ind = responseStr.IndexOf("SETOWTR")) == 0) && IsContainsOneOfParametersSet(Parameter.one_wire_termometer0_id, 4)))
                {
                    // When the GETOWTR test fails, the SETOWTR test reassigns ind, so ind is 0
                    // whenever this branch runs.
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Reads comma-separated index:ID pairs, so GETOWTR 0:AB,1:CD; stores AB
                        // and CD under the first two ID keys. Items without exactly one ':' are
                        // skipped. An index outside 0 to 3, or a non-numeric one, rejects the
                        // whole reply, even after earlier pairs were stored.
                        string str = responseStr.Substring(ind + 7, ind1 - (ind + 7)).Trim();
                        if (!string.IsNullOrEmpty(str))
                        {
                            #region try
                            try
                            {
                                foreach (string word in str.Trim().Split(new char[] { ',' }))
                                {
                                    string[] words = word.Trim().Split(new char[] { ':' });
                                    if (words.Length == 2)
                                    {
                                        int ind_val = int.Parse(words[0]);
                                        if (ind_val >= 0 && ind_val <= 3)
                                        {
                                            Parameter param = (Parameter)((int)Parameter.one_wire_termometer0_id + ind_val);
                                            SetParameter(param, words[1].Trim());
                                            ret = true;
                                        }
                                        else
                                        {
                                            throw new Exception();
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                ret = false;
                            }
                            #endregion try
                        }

                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion one wire termometer IDs

                #region config server connect period

                else if ((ind = responseStr.IndexOf("CONF_TOUT ")) == 0 && currentCommand.parameters.ContainsKey(Parameter.config_server_connect_period))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // The prefix includes its trailing space. Accepts 0 to 60000.
                        string str = responseStr.Substring(ind + 10, ind1 - (ind + 10)).Trim();
                        #region try
                        try
                        {
                            int val = int.Parse(str);
                            if (val >= 0 && val <= 60000)
                            {
                                SetParameter(Parameter.config_server_connect_period, str);
                                ret = true;
                            }
                        }
                        catch { }
                        #endregion try
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion config server connect period

                #region enable roaming

                else if ((ind = responseStr.IndexOf("GSMCONF ")) == 0 && currentCommand.parameters.ContainsKey(Parameter.enable_roaming))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // The prefix includes its trailing space. The value must be exactly 0 or
                        // 1.
                        string str = responseStr.Substring(ind + 8, ind1 - (ind + 8)).Trim();
                        if (str == "0" || str == "1")
                        {
                            SetParameter(Parameter.enable_roaming, str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion enable roaming

                #region config lock

                else if ((ind = responseStr.IndexOf("LOCK ")) == 0 && currentCommand.parameters.ContainsKey(Parameter.config_lock_enable))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Only the enable flag is read back. The lock password key is marked with
                        // the rest of the command, but no reply value is ever stored for it.
                        string str = responseStr.Substring(ind + 5, ind1 - (ind + 5)).Trim();
                        if (str == "0" || str == "1")
                        {
                            SetParameter(Parameter.config_lock_enable, str);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion config lock

                #region motion

                else if ((ind = responseStr.IndexOf("MOTION ")) == 0 && currentCommand.parameters.ContainsKey(Parameter.motion_x) && currentCommand.parameters.ContainsKey(Parameter.motion_y) && currentCommand.parameters.ContainsKey(Parameter.motion_z) && currentCommand.parameters.ContainsKey(Parameter.motion_w))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Needs exactly four comma-separated fields, and an empty field is stored
                        // as "0": MOTION 1,,3,4; stores 1, 0, 3 and 4.
                        string str = responseStr.Substring(ind + 7, ind1 - (ind + 7));
                        string[] words = str.Split(new char[] { ',' });
                        if (words.Length == 4)
                        {
                            SetParameter(Parameter.motion_x, string.IsNullOrEmpty(words[0]) ? "0" : words[0]);
                            SetParameter(Parameter.motion_y, string.IsNullOrEmpty(words[1]) ? "0" : words[1]);
                            SetParameter(Parameter.motion_z, string.IsNullOrEmpty(words[2]) ? "0" : words[2]);
                            SetParameter(Parameter.motion_w, string.IsNullOrEmpty(words[3]) ? "0" : words[3]);
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion motion

                #region external modules

                else if ((ind = responseStr.IndexOf("CANLOG ")) == 0 && currentCommand.parameters.ContainsKey(Parameter.external_modules_can))
                {
                    int ind1 = responseStr.IndexOf(";", ind);
                    if (ind1 >= 0)
                    {
                        // Uses only the first space-separated word and joins its comma-separated
                        // items without commas, reversing CreateCommand's spreading. CANLOG
                        // 1,0,1,1,0,0; stores 101100. Fewer than six items rejects the reply.
                        string str = responseStr.Substring(ind + 7, ind1 - (ind + 7));
                        string[] wordss = str.Split(new char[] { ' ' });
                        string[] words = wordss[0].Split(new char[] { ',' });
                        if (words.Length >= 6)
                        {
                            SetParameter(Parameter.external_modules_can, string.Concat(words));
                            ret = true;
                        }
                        is_error = !ret;
                        responseStr.Remove(ind, ind1 + 1 - ind);
                    }
                }

                #endregion external modules

                // Marks every key of the current command, not only those the reply named. A
                // rejected reply adds them all to ParametersWithError, and an accepted one removes
                // them all. A reply with no complete recognised prefix marks nothing.
                if (is_error)
                {
                    MarkUnmarkParametersWithError(new List<Parameter>(currentCommand.parameters.Keys), false);
                }
                else
                    if (ret == true)
                    {
                        MarkUnmarkParametersWithError(new List<Parameter>(currentCommand.parameters.Keys), true);
                    }
            }
            catch (Exception ex)
            {
                // A throw from an unguarded parse, such as the IC number, lands here. ret stays
                // false, and no marking happens.
                WriteLog("parse reaponse error: " + ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Decodes the LLSCONF reply body. The first word holds the sensor index and a flag digit;
        /// the second is the value stored under the address key. For 23 120 that means sensor 2,
        /// flags 3 (enable 1 and RS-485 1) and value 120. A one-character first word is read as
        /// sensor 0, with that character as the flags. An optional third word is allowed only if it
        /// contains O.
        /// </summary>
        private bool ProcessLLSResponse(string lls_string)
        {
            bool ret = false;
            #region try
            try
            {
                string str = lls_string;
                string[] words = str.Split(new char[] { ' ' });
                if (words.Length == 2 || (words.Length == 3 && words[2].Contains("O")))
                {
                    int num = -1;
                    string addr_str = "";
                    if (words[0].Length == 1)
                    {
                        num = 0;
                        addr_str = words[0].Substring(0, 1);
                    }
                    else if (words[0].Length == 2)
                    {
                        try { num = int.Parse(words[0].Substring(0, 1)); }
                        catch { }
                        addr_str = words[0].Substring(1, 1);
                    }
                    int level = -1;
                    try { level = int.Parse(words[1]); }
                    catch { }
                    // This parse is not guarded. A non-numeric flag character throws to the outer
                    // catch and returns false. A first word of any other length leaves addr_str
                    // empty, which throws the same way.
                    int addr = int.Parse(addr_str);
                    // Flags 0 to 3 cover the two bits used below, and the value must be 0 to 255.
                    // An index or value that failed to parse is still -1 and fails this test.
                    if (num >= 0 && num <= 7 && addr >= 0 && addr <= 3 && level >= 0 && level <= 255)
                    {
                        Parameter param = (Parameter)((int)Parameter.lls_fuel_meter_address + num);
                        Parameter param_val_addr = (Parameter)((int)Parameter.lls_fuel_meter_enable + num);
                        Parameter param_val_bool = (Parameter)((int)Parameter.lls_485_enable + num);
                        // Requires the current command to hold this sensor's address and enable
                        // keys, so a reply naming another sensor is not accepted. The RS-485 key
                        // is set as well, although CreateCommand never puts it among the command's
                        // keys.
                        if (currentCommand.parameters.ContainsKey(param) && currentCommand.parameters.ContainsKey(param_val_addr))
                        {
                            SetParameter(param, level.ToString());
                            SetParameter(param_val_addr, ((addr & 0x1) != 0 ? "1" : "0"));
                            SetParameter(param_val_bool, ((addr & 0x2) != 0 ? "1" : "0"));
                            ret = true;
                        }
                    }
                }
            }
            catch { }
            #endregion try
            return ret;
        }

        /// <summary>
        /// Checks num consecutive Parameter values, starting at start_param, against the current
        /// command's keys; (output_state1, 4) checks output_state1 and the three members after it.
        /// A null currentCommand throws inside the try, so the result is false.
        /// </summary>
        private bool IsContainsOneOfParametersSet(Parameter start_param, int num)
        {
            bool ret = false;
            try
            {
                for (int i = 0; i < num; i++)
                    if (currentCommand.parameters.ContainsKey((Parameter)((int)start_param + i)))
                    {
                        ret = true;
                        break;
                    }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Adds or removes each given key. Adding skips keys already listed, so the list never
        /// holds duplicates. The parameter named parameters hides the field of the same name inside
        /// this method.
        /// </summary>
        private void MarkUnmarkParametersWithError(List<Parameter> parameters, bool is_valid_response)
        {
            Parameter param;
            if (is_valid_response == true)
                foreach (Parameter p in parameters)
                {
                    param = p;
                    int ind = parametersWithError.IndexOf(param);
                    if (ind >= 0)
                        parametersWithError.RemoveAt(ind);
                }
            else
                foreach (Parameter p in parameters)
                {
                    param = p;
                    if (!parametersWithError.Contains(param))
                        parametersWithError.Add(param);
                }
        }

        /// <summary>
        /// One command as sent: its text, plus the keys it covers with their requested values. The
        /// reply parser checks these keys to pick its branch, and MarkUnmarkParametersWithError
        /// marks them all together.
        /// </summary>
        private class CurrentCommand
        {
            public string command;
            public Dictionary<Parameter, string> parameters;

            public CurrentCommand(string _command, Dictionary<Parameter, string> _parameters)
            {
                command = _command;
                parameters = _parameters;
            }
        }

        /// <summary>
        /// Chosen once in the constructor. Process dispatches on it, and CreateCommand uses it to
        /// pick write or query text.
        /// </summary>
        public enum JobType { writeConfig, readConfig };
        /// <summary>
        /// none has no branch in CreateConnection, so a job using it fails in createConnection and
        /// stops.
        /// </summary>
        public enum TransportType { none, sms, csd, serial, show_only };

        /// <summary>
        /// Both machines share the same state names. A job starts at init and ends in stop, which
        /// later Process calls keep revisiting without further effect once IsWorking is false.
        /// </summary>
        private enum StateWriteConfig { init, createConnection, checkConnect, getCommand, checkCommandSupporting, sendCommand, readResponse, storyBadCommand, checkUnsentCommands, wait, error, stop };
        private enum StateReadConfig { init, createConnection, checkConnect, getCommand, checkCommandSupporting, sendCommand, readResponse, storyBadCommand, checkUnsentCommands, wait, error, stop };
    }
}
