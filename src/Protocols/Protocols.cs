using System;

namespace ScanHelper.Protocols
{
    /// <summary>
    /// Builds the scanner's command strings and splits its replies. A full tag is a 3-character tag
    /// plus a 3-character sub-tag, 6 characters in all.
    /// </summary>
    internal static class DevCommand
    {
        #region Common commands
        // Common commands prefix
        static public string Prefix { get { return string.Format("{0}{1}{2}", (char)22, 'M', '\r'); } }   // DC16H + 'M' + 0DH
        // Settings commands prefix
        static public string Info_PrefixM { get { return string.Format("{0}{1}{2}", (char)2, 'M', '\r'); } }    // DC02H + 'M' + 0DH
        static public string Info_PrefixR { get { return string.Format("{0}{1}{2}", (char)2, 'R', '\r'); } }    // DC02H + 'R' + 0DH
        // Command to write to memory device
        static public string Suffix_Save { get { return string.Format("{0}", '.'); } }
        // Command to write to all devices
        static public string Suffix_NotSave { get { return string.Format("{0}", '!'); } }
        // Command item separator
        static public string TagSeparator { get { return string.Format("{0}", ';'); } }
        // Settings End
        static public string Info_Suffix { get { return string.Format("{0}", (char)3); } }
        // Sub-Command separator
        static public string SubTagSeparator { get { return string.Format("{0}", ','); } }

        // Command item length
        static public int TagLength { get { return 3; } }
        // Sub-Command length
        static public int SubTagLength { get { return 3; } }
        // Setting Item Length
        static public int InfoValueLength { get { return 8; } }
        // Feedback Setting Type
        static public int InfoTypeLength { get { return 1; } }
        // Command Length
        static public int FullTagLength { get { return TagLength + SubTagLength; } }
        // Command separator length
        static public int SeparatorLength { get { return 1; } }
        #endregion
        #region Special commands
        /// <summary>
        /// Both special commands are six characters long, the same as FullTagLength, so a reply to
        /// them parses with the whole command as its full tag.
        /// </summary>
        static public string ImageSnap { get { return "IMGSNP"; } }
        static public string ImageShip { get { return "IMGSHP"; } }
        #endregion
        #region Additional commands
        /// <summary>
        /// Same three-character form as Prefix, with 'T' in place of 'M'.
        /// </summary>
        static public string TRIGGER { get { return string.Format("{0}{1}{2}", (char)22, 'T', '\r'); } }
        #endregion
        #region Static Methods
        /// <summary>
        /// Returns false only for an empty string. Otherwise cmdss holds one row per ';' item, each
        /// split on ','.
        /// </summary>
        static public bool Parse(string cmdString, out string[][] cmdss, out string end)
        {
            cmdss = null;
            end = string.Empty;

            // Verificarea stringului pentru Set
            if (cmdString == string.Empty)
            {
                return false;
            }
            //Suffix_Save=char."."     
            //Suffix_NotSave=char."!"  

            int suffix_save = cmdString.IndexOf(Suffix_Save, StringComparison.OrdinalIgnoreCase);
            // A '.' or '!' counts as the suffix only after the first character. When both appear,
            // the earlier one cuts the string and is returned in end. With neither, the whole
            // string is split and end stays empty.
            int suffix_notsave = cmdString.IndexOf(Suffix_NotSave, StringComparison.OrdinalIgnoreCase);
            // Verify str and cache command valid or not by "." and "!"
            if (suffix_save > 0 && suffix_notsave > 0)
            {
                if (suffix_save < suffix_notsave)
                {
                    cmdString = cmdString.Substring(0, suffix_save);
                    end = Suffix_Save;
                }
                else
                {
                    cmdString = cmdString.Substring(0, suffix_notsave);
                    end = Suffix_NotSave;
                }
            }
            else if (suffix_save > 0)
            {
                cmdString = cmdString.Substring(0, suffix_save);
                end = Suffix_Save;
            }
            else if (suffix_notsave > 0)
            {
                cmdString = cmdString.Substring(0, suffix_notsave);
                end = Suffix_NotSave;
            }

            // Create cmd string array and a sub-cmd string array
            string[] cmds = cmdString.Split(new string[] { TagSeparator },
                StringSplitOptions.RemoveEmptyEntries);

            // Example: "ABC123,456;DEF789." gives end "." and rows {"ABC123","456"} and
            // {"DEF789"}. Empty items such as ";;" produce no rows.
            cmdss = new string[cmds.Length][];
            for (int i = 0; i < cmds.Length; i++)
            {
                cmdss[i] = cmds[i].Split(new string[] { SubTagSeparator },
                    StringSplitOptions.RemoveEmptyEntries);
            }
            return true;
        }
        /// <summary>
        /// Determine whether the answer of the command(double-tag) is true or false.
        /// Double-tag command's answer includes command item and value of command.
        /// Command item is constant(example: Beeper duration) and value is changeable(example: 3).
        /// </summary>
        /// <param name="Infoanswer"></param>
        /// <param name="IsGoodCmd">True, if command is true. Else, false.</param>
        /// <param name="InfoFullTag">An Info full tag. Full tag is command item.</param>
        /// <param name="InfoSetValue">A setting value.</param>
        /// <returns></returns>
        static public bool InfoAnsSplit(string Infoanswer, out bool IsGoodCmd, out string InfoFullTag, out string InfoSetValue)
        {
            
            // These defaults are what callers see when the method returns false.
            IsGoodCmd = false;
            InfoFullTag = "ERROR!";
            InfoSetValue = "0";

            // Byte 0 of the reply is the result code. A 0x15 reply still parses and returns true,
            // with IsGoodCmd false.
            if (Infoanswer.StartsWith(DevAnswer.GoodCommand))
                // Command's answer is true. Command certain.
                IsGoodCmd = true;
            else if (Infoanswer.StartsWith(DevAnswer.BadParameters))
                // Command's answer is false. Command uncertain.
                IsGoodCmd = false;
            else
                // Unknow answer.
                return false;

            // Answer string length can't less than command length.
            if (Infoanswer.Length < FullTagLength+2) 
                return false;
            
            // Layout is result(1), full tag(6), value(rest). At least 8 characters are needed, so
            // the value has at least one character.
            InfoFullTag = Infoanswer.Substring(1,FullTagLength);
            InfoSetValue = Infoanswer.Substring(FullTagLength + 1);

            string FilterStr = "";
            byte TempB = 0;
            InfoSetValue.TrimEnd('\r');
            // Keeps only codes 2..126 and always drops the last character, whatever it is.
            // Example: "\x06ABCDEF3\r" gives tag "ABCDEF" and value "3".
            foreach (char ret in InfoSetValue)
            {
                TempB = (byte)(TempB + 1);
                // filter \r and does not display in text MessageBox.Show
                if (ret < 127 && ret > 1 && TempB != InfoSetValue.Length)
                    FilterStr = FilterStr + ret;
            }
            InfoSetValue = FilterStr;
            return true;
        }
        /// <summary>
        /// Determine whether the answer of the command(double-tag) is true or false.
        /// Double-tag command's answer includes command item and value of command.
        /// Command item is constant(example: Beeper duration) and value is changeable(example: 3).
        /// FirmwareVersion is double-tag command but its value can't be changeable.
        /// </summary>
        /// <param name="Infoanswer"></param>
        /// <param name="IsGoodCmd">True, if command is true. Else, false.</param>
        /// <param name="InfoFullTag">An Info full tag. Full tag is command item.</param>
        /// <param name="InfoType">A setting type. 0-M, 1-C, 255-unknown.</param>
        /// <returns></returns>
        static public bool InfoAnsSplit(string Infoanswer, out bool IsGoodCmd, out string InfoFullTag, out byte InfoType)
        {

            // InfoType starts at 0, so an 'M' type leaves it at 0.
            IsGoodCmd = false;
            InfoFullTag = "ERROR!";
            InfoType = 0;
            string InfoTtype = "";

            if (Infoanswer.StartsWith(DevAnswer.GoodCommand))
                // Command's answer is true. Command certain.
                IsGoodCmd = true;
            else if (Infoanswer.StartsWith(DevAnswer.BadParameters))
                // Command's answer is false. Command uncertain.
                IsGoodCmd = false;
            else
                // Unknow answer.
                return false;

            // Answer string length can't less than command length.
            // The Setting Multi-Disp info ack data include terminator
            // so the length should plus one.
            if (Infoanswer.Length < FullTagLength + 2)
            {
                // A reply too short for result, type and full tag is accepted only if it ends in
                // '\r' and has at most 4 characters. It is reported as "noTag!" with type 0.
                if (Infoanswer.EndsWith("\r") && Infoanswer.Length <= (TagLength + 1))
                { 
                    InfoFullTag = "noTag!";
                    InfoType = 0;
                    return true;
                }
                return false;
            }
            // Layout is result(1), type letter(1), full tag(6). Any Info_Suffix inside the tag is
            // removed, which can leave a tag shorter than 6.
            InfoFullTag = Infoanswer.Substring(2, FullTagLength).Replace(DevCommand.Info_Suffix, "");
            InfoTtype = Infoanswer.Substring(1, InfoTypeLength);

            // 'C' gives 1, 'M' keeps 0, and any other letter gives 255.
            if (InfoTtype == "C")
                InfoType = 1;
            else if (InfoTtype != "M")
                InfoType = 255;

            return true;
        }
        #endregion
    }

    /// <summary>
    /// One parsed reply. FullTag, Value, Result and AppendMessage are empty strings when nothing
    /// parses, never null. AppendInfo stays null unless bytes precede a matched reply.
    /// </summary>
    internal class DevAnswer
    {
        public static int ResultLength { get { return 1; } }

        public static int SeparatorLength { get { return 1; } }

        public static int TerminatorLength { get { return 1; } }

        /// <summary>
        /// lenth:1, means successful command;
        /// 0X06
        /// </summary>
        public static string GoodCommand { get { return string.Format("{0}", (char)(6)); } }

        /// <summary>
        /// lenth:1, means the command way can't reconized.
        /// 0X05
        /// </summary>
        public static string BadCommand { get { return string.Format("{0}", (char)(5)); } }

        /// <summary>
        /// lenth:1, means the command parameter is wrong dependent. 
        /// 0X15
        /// </summary>
        public static string BadParameters { get { return string.Format("{0}", (char)(21)); } }


        /// <summary>
        /// Command will be saved to memory device. 
        /// Must be at the end of the setting commands.
        /// </summary>
        public static string Terminator_Save { get { return string.Format("{0}", '.'); } }

        /// <summary>
        /// Command won't be saved to memory device (Power saved). 
        /// Must be at the end of the setting commands.
        /// </summary>
        public static string Terminator_NotSave { get { return string.Format("{0}", '!'); } }

        /// <summary>
        /// This Separator will sepreat vertical tags in status commands answer.
        /// </summary>
        public static string ValuesSeparator { get { return string.Format("{0}", '|'); } }

        /// <summary>
        /// This Separator will exist in some statuse commands answer. Just a tag.
        /// </summary>
        public static string RangeValueSeparator { get { return string.Format("{0}", '-'); } }


        // 分割应答字符串,将commands\r串变成数组
        static public DevAnswer[] Split(string strAnswers)
        {
            // An empty input, or one made only of ';', gives an empty array.
            string[] replys = strAnswers.Split(new string[] { DevCommand.TagSeparator }, 
                StringSplitOptions.RemoveEmptyEntries);
            DevAnswer[] da = new DevAnswer[replys.Length];

            for (int i = 0; i < replys.Length; i++)
            {
                da[i] = new DevAnswer(replys[i]);
            }

            return da;
        }
        // cmd answer: abc123\r return \r 
        public DevAnswer(string s)
        {
            fullTag = "";
            value = "";
            result = "";
            appendInfo = null;
            appendMsg = "";
            ParseAnswerString(s);
        }
        //cmd = "RST";  answer:ESR Reset. fullTag:"RST", value:"set", result:"" 
        //cmd = "SOU";  answer:setB88SOU\r. fullTag:"SOU", value:"B88", result:"" 
        public DevAnswer(string s, string cmd)
        {
            fullTag = "";
            value = "";
            result = "";
            appendInfo = null;
            appendMsg = "";
            // If cmd is found at index 0, the whole string is parsed. If it is found later, the
            // text before it becomes AppendMessage. If it is not found, every field stays empty.
            int nIndex = s.LastIndexOf(cmd);
            if (nIndex == 0)
            {
                //for reset ESR command "ESR Reset."
                ParseAnswerString(s);        
            }
            else if (nIndex > 0)
            {
                appendMsg = s.Substring(0, nIndex);
                ParseAnswerString(s.Substring(nIndex));
            }
            //for situation of nIndex <0, ignore it
        }

        /// <summary>
        /// 用于解析相应FullTag的串
        /// </summary>
        /// <param name="stream">完整的返回值数据流</param>
        /// <param name="cmd">命令</param>
        public DevAnswer(System.IO.MemoryStream stream, string cmd)
        {
            fullTag = "";
            value = "";
            result = "";
            appendInfo = null;
            appendMsg = "";
            int cmdLen = DevCommand.FullTagLength;
            // Length of a bare reply: the command, one result byte and one terminator. Example:
            // "IMGSHP" gives 8. A stream shorter than this leaves every field empty.
            int retLen = cmd.Length + ResultLength + TerminatorLength;


            // Only reply
            if (stream.Length == retLen)
            {
                // GetBuffer may hold more bytes than Length, so only Length bytes are decoded.
                string s = System.Text.Encoding.ASCII.GetString(stream.GetBuffer(), 0, (int)stream.Length); 
                ParseAnswerString(s);
                return;
            }

            // There is append data to parse
            if (stream.Length > retLen)
            {
                // Seek to file end and read last bytes, an instant to search cmd
                stream.Seek(-retLen, System.IO.SeekOrigin.End);
                // This path moves the stream's position. Callers must not rely on it afterwards.
                byte[] ba = new byte[retLen];
                stream.Read(ba, 0, retLen);
                string s = System.Text.Encoding.ASCII.GetString(ba);

                // StartWith cmd using string compare mode: OrdinalIgnoreCase
                int seek = (int)stream.Length - retLen;
                while (true)
                {
                    // s always ends at the stream's end. The match found nearest the end wins, and
                    // everything before it becomes AppendInfo.
                    if (s.StartsWith(cmd, StringComparison.OrdinalIgnoreCase))
                    {
                        ParseAnswerString(s);
                        appendInfo = new byte[stream.Length - s.Length];
                        stream.Position = 0;
                        stream.Read(appendInfo, 0, (int)stream.Length - s.Length);
                        break;
                    }

                    // Seek back 1 byte at a time and add chars to s's header until one can start cmd
                    bool found = false;
                    // Walks back until a byte equals cmd's first character, ignoring case. Then
                    // the outer loop retries StartsWith. If the start of the stream is reached
                    // with no such byte, every field stays empty.
                    while (!found && --seek >= 0)
                    {
                        stream.Position = seek;
                        char c = (char)stream.ReadByte();
                        s = c + s;
                        found = char.ToUpper(c) == char.ToUpper(cmd[0]);
                    }
                    if (!found)
                        break;
                }
            }
        }

        /// <summary>
        /// Expects tag(6), value(any length) and result(1), then an optional '.' or '!' terminator.
        /// Example: "ABCDEF12\x06." gives tag "ABCDEF", value "12" and result "\x06".
        /// </summary>
        private void ParseAnswerString(string s)
        {
            int cmdLen = DevCommand.FullTagLength;

            // Only one terminator character is removed.
            if (s.EndsWith(Terminator_Save) || s.EndsWith(Terminator_NotSave))
                s = s.Remove(s.Length - TerminatorLength);

            // Anything shorter than tag plus result leaves the fields as they were set by the
            // constructor.
            if (s.Length < (cmdLen + ResultLength))
            { 
                return;
            }

                fullTag = s.Substring(0, cmdLen);
                value = s.Substring(cmdLen, s.Length - cmdLen - ResultLength);
                result = s.Substring(s.Length - ResultLength, ResultLength);
        }

        private string fullTag;
        /// <summary>
        /// Command string of Tag
        /// </summary>
        public string FullTag
        {
            get { return fullTag; }
        }

        private string value;
        /// <summary>
        /// Command value string corresponding to Command
        /// </summary>
        public string Value
        {
            get { return value; }
        }

        private string result;
        /// <summary>
        /// Result
        /// </summary>
        public string Result
        {
            get { return result; }
        }

        private byte[] appendInfo;
        /// <summary>
        /// Byte array, appended information in answer messages, such as CPD image trailer
        /// </summary>
        public byte[] AppendInfo
        {
            get { return appendInfo; }
        }

        private string appendMsg;
        /// <summary>
        /// Message string before answer, such as "ESR reset." before "SOU.", currently only in SOU?
        /// </summary>
        public string AppendMessage
        {
            get { return appendMsg; }
        }
    } // DevAnswer
}
