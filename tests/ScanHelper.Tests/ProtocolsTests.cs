/*
 * Feeds literal device strings to the parsers in ScanHelper.Protocols. DevCommand.Parse splits a
 * command line into groups of items and reports the suffix it stopped at. The two InfoAnsSplit
 * overloads read an answer that starts with an ACK or NAK byte into either a tag and a value or a
 * tag and a type letter. DevAnswer takes tagged replies apart, whether they come as a joined
 * string, behind a leading message, or after binary data in a stream.
 */
using System.IO;
using System.Text;
using ScanHelper.Protocols;
using Xunit;

namespace ScanHelper.Tests
{
    public class ProtocolsTests
    {
        [Fact]
        public void ParseCutsAtTheFirstSuffixAndSplitsItems()
        {
            string[][] cmdss;
            string end;
            // Commas split the items inside a group and the ';;' starts a second group; parsing
            // stops at the first '!', so "GHI." is dropped and end holds "!".
            Assert.True(DevCommand.Parse("ABC123,456;;DEF789!GHI.", out cmdss, out end));
            Assert.Equal("!", end);
            Assert.Equal(2, cmdss.Length);
            Assert.Equal(new[] { "ABC123", "456" }, cmdss[0]);
            Assert.Equal(new[] { "DEF789" }, cmdss[1]);

            // With no suffix the whole text is one group and end is empty, while an empty string
            // fails.
            Assert.True(DevCommand.Parse("ABC123", out cmdss, out end));
            Assert.Equal("", end);
            Assert.False(DevCommand.Parse("", out cmdss, out end));
        }

        [Fact]
        public void InfoAnswerWithValueSplitsTagAndFilteredValue()
        {
            bool good;
            string tag, value;
            // \x06 (ASCII ACK) sets good; the next six characters are the tag, and the rest, with
            // the trailing \r removed, is the value.
            Assert.True(DevCommand.InfoAnsSplit("\x06" + "TRABAD5\r", out good, out tag, out value));
            Assert.True(good);
            Assert.Equal("TRABAD", tag);
            Assert.Equal("5", value);

            // A \x15 (NAK) answer still succeeds and reads the tag, with good false.
            Assert.True(DevCommand.InfoAnsSplit("\x15" + "DECBOT99\r", out good, out tag, out value));
            Assert.False(good);
            Assert.Equal("DECBOT", tag);

            // Any other first byte, such as \x05, fails and sets the tag to "ERROR!"; an answer
            // too short for its six-character tag fails too.
            Assert.False(DevCommand.InfoAnsSplit("\x05" + "DECBOT1\r", out good, out tag, out value));
            Assert.Equal("ERROR!", tag);
            Assert.False(DevCommand.InfoAnsSplit("\x06" + "DEC", out good, out tag, out value));
        }

        [Fact]
        public void InfoAnswerWithTypeReadsTheTypeLetter()
        {
            bool good;
            string tag;
            byte type;
            // In this overload the letter after the result byte sets the type and the next six
            // characters are the tag: 'C' gives 1 and 'M' gives 0, with or without a trailing
            // \x03.
            Assert.True(DevCommand.InfoAnsSplit("\x06" + "CPHTSHT\x03", out good, out tag, out type));
            Assert.Equal("PHTSHT", tag);
            Assert.Equal(1, type);
            Assert.True(DevCommand.InfoAnsSplit("\x06" + "MTRABAD", out good, out tag, out type));
            Assert.Equal(0, type);
            // The NAK answer with 'X' succeeds with good false and type 255.
            Assert.True(DevCommand.InfoAnsSplit("\x15" + "XTRABAD", out good, out tag, out type));
            Assert.False(good);
            Assert.Equal(255, type);

            // A letter followed only by \r succeeds with the tag "noTag!", but three to five tag
            // characters with no \r fail, and so does a first byte that is neither ACK nor NAK.
            Assert.True(DevCommand.InfoAnsSplit("\x06" + "M\r", out good, out tag, out type));
            Assert.Equal("noTag!", tag);
            Assert.False(DevCommand.InfoAnsSplit("\x06" + "MTRA", out good, out tag, out type));
            Assert.False(DevCommand.InfoAnsSplit("\x06" + "MTRAB", out good, out tag, out type));
            Assert.False(DevCommand.InfoAnsSplit("\x06" + "MTRABA", out good, out tag, out type));
            Assert.False(DevCommand.InfoAnsSplit("?MTRABAD", out good, out tag, out type));
        }

        [Fact]
        public void AnswerStringsSplitIntoTagValueAndResult()
        {
            // Each answer is a six-character tag, then its value, then the result byte; ';;'
            // separates answers and '.' ends the string, and a bare "ABC" gives an empty FullTag.
            DevAnswer[] answers = DevAnswer.Split("BEPLVL3\x06;;TRGMOD0\x15.");
            Assert.Equal(2, answers.Length);
            Assert.Equal("BEPLVL", answers[0].FullTag);
            Assert.Equal("3", answers[0].Value);
            Assert.Equal("\x06", answers[0].Result);
            Assert.Equal("TRGMOD", answers[1].FullTag);
            Assert.Equal("\x15", answers[1].Result);
            Assert.Equal("", new DevAnswer("ABC").FullTag);

            // Given a tag prefix, the text before the prefix becomes AppendMessage and the reply
            // is read from the prefix on; text without the prefix leaves FullTag empty.
            DevAnswer withMessage = new DevAnswer("ESR Reset.SOUB88\x06.", "SOU");
            Assert.Equal("ESR Reset.", withMessage.AppendMessage);
            Assert.Equal("SOUB88", withMessage.FullTag);
            Assert.Equal("", new DevAnswer("nothing here", "SOU").FullTag);
        }

        [Fact]
        public void StreamAnswerSeparatesTrailingReplyFromData()
        {
            // The stream holds data bytes followed by the "IMGSHP" reply; the reply is found by
            // its tag and the bytes before it become AppendInfo.
            byte[] data = { 0x42, 0x4D, 0x49, 0x00, 0x69, 0x10 };
            MemoryStream ms = new MemoryStream();
            ms.Write(data, 0, data.Length);
            byte[] reply = Encoding.ASCII.GetBytes("IMGSHP\x06.");
            ms.Write(reply, 0, reply.Length);

            DevAnswer answer = new DevAnswer(ms, "IMGSHP");
            Assert.Equal("IMGSHP", answer.FullTag);
            Assert.Equal("\x06", answer.Result);
            Assert.Equal(data, answer.AppendInfo);

            MemoryStream bare = new MemoryStream();
            // The ACK and '.' are left off and NAK and '.' are written instead, so the stream is a
            // bare reply: Result is NAK, and with no bytes before it AppendInfo is null.
            bare.Write(reply, 0, reply.Length - 2);
            bare.Write(new byte[] { 0x15, (byte)'.' }, 0, 2);
            DevAnswer only = new DevAnswer(bare, "IMGSHP");
            Assert.Equal("\x15", only.Result);
            Assert.Null(only.AppendInfo);

            // A stream that never contains the tag leaves FullTag empty.
            DevAnswer none = new DevAnswer(new MemoryStream(Encoding.ASCII.GetBytes("xyzxyzxyz")), "IMGSHP");
            Assert.Equal("", none.FullTag);
        }
    }
}
