using System;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;


namespace calvoTor
{
    public partial class Transceiver
    {

        #region Send up to ten CAN commands to the client
        /// <summary>
        /// Sends the "ID:data" lines from send_data to the client as one XML document of CAN_Data
        /// commands, at most ten commands per call. The body has two stages. While first is false,
        /// the batch is checked and sent, and first becomes true. Once first is true, a batch is
        /// sent only when ackFound is also true. A single bad line rejects its whole batch.
        /// Failures in the write, read and send steps are caught here and never reach the caller.
        /// </summary>
        public void SendTenACK(Socket clientSocket, string send_data)
        {
            // Everything below works on the text returned by error_UserData, not on send_data
            // itself.
            string Data = error_UserData(send_data);
            string m_Data2 = Data;
            string[] dataLines1;
            int numberOfLines;

            // Empty text skips only stage one. Stage two at the bottom is outside this test and
            // can still run.
            if (m_Data2 != "")
            {
                // Stage one runs only while first is false. Every path that accepts a batch sets
                // it to true.
                if (first != true)
                {
                    // Reset at the start of every stage-one batch, before validation. It is zeroed
                    // even when the batch is rejected below.
                    compteur1 = 0;
                    // StringSplitOptions.None keeps empty pieces, including the one after a final
                    // newline. "\r\n" is consumed whole, so no stray '\r' stays on a line. A lone
                    // '\r' is not a separator.
                    string[] lines = Data.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                    // Counts pieces minus one, so only lines ended by a newline count.
                    // "123:11\n456:22\n" gives 3 pieces and 2 lines. "123:11\n456:22" gives 2
                    // pieces and 1 line, and only "123:11" is handled. Text with no newline gives
                    // 0, so no branch matches and nothing is sent.
                    numberOfLines = lines.Length - 1;
                    // lineNumber and DataSent are stored before validation. They hold the full
                    // count and text even when the batch is rejected or longer than ten lines.
                    lineNumber = numberOfLines;
                    DataSent = Data;

                    // One to nine lines use the branches below, each matching one exact count. Ten
                    // or more go to the numberOfLines >= 10 branch, which sends only the first
                    // ten.
                    if (numberOfLines < 10)
                    {
                        // lines.Length - 1 is numberOfLines, so this branch takes exactly one
                        // terminated line.
                        if (lines.Length - 1 == 1)
                        {

                            #region 1 line
                            // Split runs outside the try. A line without ':' gives a one-element
                            // array, and the failure only shows when [1] is read inside the try.
                            dataLines1 = lines[0].Split(':');
                            #region Try

                            // Any exception in the check, such as a line with no ':', lands in the
                            // empty catch at the end of this branch. Nothing is written or sent,
                            // and first keeps its value.
                            try
                            {
                                // The rule for each line: the part before the first ':' must be 3
                                // to 8 characters long. The part after it must be exactly "R", or
                                // an even count of 2 to 16 characters. Only lengths are tested,
                                // not the characters. "123:R", "123:ZZ" and
                                // "1ABCDEF0:0011223344556677" pass. "12:11" (ID too short),
                                // "123:1" (odd count), "123:r" (lowercase) and "123:11 " (trailing
                                // space makes 3) fail. In "123:11:22" only "123" and "11" are
                                // checked and used, and ":22" is ignored.
                                if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)

                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1)))

                                {

                                    // Every batch path in this method writes and then reads back
                                    // this same file in the application folder, so calls must not
                                    // overlap.
                                    string m_Data = Path.Combine
                                          (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    #region Xml Write
                                    // If the file cannot be created or written, this catch
                                    // swallows the error. The read step below does not know
                                    // whether this write succeeded, and reads whatever the file
                                    // then holds.
                                    try
                                    {

                                        #region XMLTextWriter

                                        // Creates the file or overwrites it, so each batch
                                        // replaces the previous one. Encoding.UTF8 puts a byte
                                        // order mark at the start, which XmlTextReader reads past.
                                        XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                        // Passing true writes standalone="yes" into the
                                        // declaration.
                                        myXmlDoc.WriteStartDocument(true);
                                        // Set after the declaration, so it shapes the elements
                                        // that follow.
                                        myXmlDoc.Formatting = Formatting.Indented;
                                        // Child elements are indented by two spaces in the file.
                                        // The text actually sent gets its layout from the writer
                                        // settings in the read step instead.
                                        myXmlDoc.Indentation = 2;
                                        // Single root that holds every command of the batch.
                                        myXmlDoc.WriteStartElement("CAN_Data");
                                        #region Try

                                        // If building a command node throws, the later commands
                                        // are skipped. The root is still closed below, so the file
                                        // keeps the commands written before the failure and is
                                        // still sent.
                                        try
                                        {
                                            // Receives the ID and the data part exactly as split,
                                            // with no trimming or case change.
                                            createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        }
                                        catch
                                        {

                                        }
                                        #endregion Try
                                        // Closes CAN_Data. WriteEndDocument then has no open
                                        // element left.
                                        myXmlDoc.WriteEndElement();
                                        myXmlDoc.WriteEndDocument();
                                        // Must run before the read below. Close flushes the
                                        // buffered XML and releases the file so XmlTextReader can
                                        // open the complete document.
                                        myXmlDoc.Close();


                                        #endregion XMLTextWriter
                                    }
                                    catch
                                    {
                                    }
                                    #endregion Xml Write
                                    #region Read XML String
                                    // Read, re-indent and send form one step. Any exception here
                                    // skips the send, and the flag updates after this block still
                                    // run.
                                    try
                                    {
                                        // The document is rebuilt into memory from the file rather
                                        // than sent as raw file bytes.
                                        StringBuilder output = new StringBuilder();
                                        // Must name the same file as m_Data above.
                                        string fileName = Path.Combine
                                           (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                        FileInfo mtextFile = new FileInfo(fileName);
                                        // FileInfo.Length throws when the file does not exist.
                                        // That ends this try before anything is sent.
                                        long dateofFile = mtextFile.Length;
                                        string TEXTFILE;
                                        // The using block closes the file as soon as the copy is
                                        // finished.
                                        using (XmlTextReader reader = new XmlTextReader(fileName))
                                        {
                                            // With no resolver, DTDs and external entities the
                                            // file might reference are not fetched while reading.
                                            reader.XmlResolver = null;
                                            XmlWriterSettings mySettings = new XmlWriterSettings();
                                            // Whitespace nodes from the file are not copied by the
                                            // switch below, so this setting alone decides the
                                            // indentation of the sent text.
                                            mySettings.Indent = true;
                                            // Writes into output. The text is complete only once
                                            // this writer is disposed at the end of the using
                                            // block.
                                            using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                            {
                                                // Read steps through nodes in document order and
                                                // never stops on attribute nodes.
                                                while (reader.Read())
                                                {
                                                    switch (reader.NodeType)
                                                    {
                                                        // Only the element name is copied. Attributes that
                                                        // createNodeCANCommand1 may have written do not
                                                        // reach the sent text.
                                                        case XmlNodeType.Element:
                                                            writer.WriteStartElement(reader.Name);
                                                            break;

                                                        // WriteString escapes characters such as '<' and '&'
                                                        // again, so text read unescaped from the file stays
                                                        // well-formed.
                                                        case XmlNodeType.Text:
                                                            writer.WriteString(reader.Value);
                                                            break;

                                                        // The XML declaration is replayed through
                                                        // WriteProcessingInstruction under its own name and
                                                        // text.
                                                        case XmlNodeType.ProcessingInstruction:
                                                        case XmlNodeType.XmlDeclaration:
                                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer.WriteComment(reader.Value);
                                                            break;

                                                        // Always writes an explicit closing tag, never a
                                                        // self-closing one.
                                                        case XmlNodeType.EndElement:
                                                            writer.WriteFullEndElement();
                                                            break;
                                                        case XmlNodeType.Attribute:
                                                            break;
                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // Read after both using blocks, when the XmlWriter has
                                        // been disposed and has flushed everything into output.
                                        TEXTFILE = output.ToString();

                                        // Socket.Connected reflects the last send or receive, so
                                        // it can still be true after the peer has gone. Send_Data
                                        // is then the call that fails.
                                        if (clientSocket.Connected == true)
                                        {
                                            #region try to send
                                            try
                                            {
                                                // Exceptions from Send_Data are swallowed. The flags
                                                // below are set whether or not the text went out.
                                                Send_Data(clientSocket, TEXTFILE);
                                            }

                                            catch
                                            {
                                            }
                                            #endregion  
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    #endregion
                                    // Moves to stage two. The next call sends only when ackFound
                                    // is true.
                                    first = true;
                                    // The whole input fitted in this one batch.
                                    endLines = true;


                                }
                                else
                                    first = false;

                            }
                            #endregion Try
                            catch
                            {
                            }
                            #endregion 1 line
                        }

                            #region 2 lines
                        // Exactly two terminated lines. An empty line counts: "123:11\n\n" gives
                        // three pieces and two lines. The second line has no [1], so the check
                        // throws and the batch is dropped.
                        if (lines.Length - 1 == 2)
                        {
                            // Both lines are split before the try. Both must pass for anything to
                            // be sent.
                            dataLines1 = lines[0].Split(':');
                            string[] dataLines2 = lines[1].Split(':');
                            #region Try

                            // A line with no ':' on either line ends up in this branch's empty
                            // catch, and first is left as it was.
                            try
                            {
                                // The per-line rule of the one-line batch, applied to lines[0] and
                                // lines[1] and joined with &&. "123:11\n456:R\n" passes.
                                // "123:11\n45:R\n" fails because of the second ID, and neither
                                // line is sent.
                                if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1)))

                                {

                                    // The same file as in every other branch, overwritten by this
                                    // batch.
                                    string m_Data = Path.Combine
                                          (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    #region Xml Write
                                    // A failed write is swallowed. The read step then reads
                                    // whatever the file holds.
                                    try
                                    {

                                        #region XMLTextWriter

                                        // Replaces the previous file contents, with a byte order
                                        // mark from Encoding.UTF8.
                                        XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                        // standalone="yes" in the declaration.
                                        myXmlDoc.WriteStartDocument(true);
                                        myXmlDoc.Formatting = Formatting.Indented;
                                        myXmlDoc.Indentation = 2;
                                        // Both commands go under this one root, in input order.
                                        myXmlDoc.WriteStartElement("CAN_Data");
                                        #region Try

                                        // If the first node throws, the second is not written, but
                                        // the root is still closed and the partial document is
                                        // sent.
                                        try
                                        {
                                            // Builds the node for the first input line.
                                            createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                            // Builds the node for the second input line.
                                            createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                        }
                                        catch
                                        {

                                        }
                                        #endregion Try
                                        myXmlDoc.WriteEndElement();
                                        myXmlDoc.WriteEndDocument();
                                        // Flushes and releases the file before the reader below
                                        // opens it.
                                        myXmlDoc.Close();


                                        #endregion XMLTextWriter
                                    }
                                    catch
                                    {
                                    }
                                    #endregion Xml Write
                                    #region Read XML String
                                    // Any failure from here to the send skips the send. first and
                                    // endLines are still set afterwards.
                                    try
                                    {
                                        StringBuilder output = new StringBuilder();
                                        // Must match m_Data.
                                        string fileName = Path.Combine
                                           (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                        FileInfo mtextFile = new FileInfo(fileName);
                                        // Throws FileNotFoundException when the file is missing,
                                        // which ends this try before sending.
                                        long dateofFile = mtextFile.Length;
                                        string TEXTFILE;
                                        using (XmlTextReader reader = new XmlTextReader(fileName))
                                        {
                                            // No external DTDs or entities are resolved.
                                            reader.XmlResolver = null;
                                            XmlWriterSettings mySettings = new XmlWriterSettings();
                                            // Layout of the sent text comes from here, because
                                            // whitespace nodes from the file are not copied.
                                            mySettings.Indent = true;
                                            using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                            {
                                                // Attribute nodes are never visited by Read, so they
                                                // never reach the copy.
                                                while (reader.Read())
                                                {
                                                    switch (reader.NodeType)
                                                    {
                                                        // Name only. Attributes on the command elements are
                                                        // not carried into the sent text.
                                                        case XmlNodeType.Element:
                                                            writer.WriteStartElement(reader.Name);
                                                            break;

                                                        // Text is escaped again on output.
                                                        case XmlNodeType.Text:
                                                            writer.WriteString(reader.Value);
                                                            break;

                                                        case XmlNodeType.ProcessingInstruction:
                                                        // The declaration passes through as a processing
                                                        // instruction named after its own node name.
                                                        case XmlNodeType.XmlDeclaration:
                                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer.WriteComment(reader.Value);
                                                            break;

                                                        case XmlNodeType.EndElement:
                                                            // Explicit closing tag every time.
                                                            writer.WriteFullEndElement();
                                                            break;
                                                        case XmlNodeType.Attribute:
                                                            break;
                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // Taken after the writer has been disposed, so output is
                                        // complete.
                                        TEXTFILE = output.ToString();

                                        // May still be true for a peer that has gone. Send_Data
                                        // would then fail, and the failure is swallowed.
                                        if (clientSocket.Connected == true)
                                        {
                                            #region try to send
                                            try
                                            {
                                                // Errors are swallowed, and the flags below do not
                                                // depend on success.
                                                Send_Data(clientSocket, TEXTFILE);
                                            }

                                            catch
                                            {
                                            }
                                            #endregion  
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    #endregion
                                    // Stage two from now on.
                                    first = true;
                                    // Both lines were covered by this batch.
                                    endLines = true;


                                }
                                else
                                    first = false;

                            }
                            #endregion Try
                            catch
                            {
                            }
                        }
                        #endregion 2 lines

                            #region 3 lines
                        // Exactly three terminated lines.
                        if (lines.Length - 1 == 3)
                        {
                            // All three splits happen before the try. A missing ':' on any line
                            // only fails when its [1] is read.
                            dataLines1 = lines[0].Split(':');
                            string[] dataLines2 = lines[1].Split(':');
                            string[] dataLines3 = lines[2].Split(':');
                            #region Try

                            // An exception on any of the three lines drops the whole batch
                            // silently.
                            try
                            {
                                // The one-line rule for each of lines[0] to lines[2]. The first
                                // failing line stops the check, and the batch is sent all or
                                // nothing.
                                if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1)))

                                {

                                    // The shared batch file, overwritten again.
                                    string m_Data = Path.Combine
                                          (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    #region Xml Write
                                    // Write errors are swallowed, and the read below proceeds
                                    // regardless.
                                    try
                                    {

                                        #region XMLTextWriter

                                        // Truncates and rewrites the file.
                                        XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                        // standalone="yes".
                                        myXmlDoc.WriteStartDocument(true);
                                        myXmlDoc.Formatting = Formatting.Indented;
                                        myXmlDoc.Indentation = 2;
                                        // Root for all three commands.
                                        myXmlDoc.WriteStartElement("CAN_Data");
                                        #region Try

                                        // A throw from any node builder stops the rest. The closed
                                        // root is still written and sent.
                                        try
                                        {
                                            // First line's command.
                                            createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                            // Second line's command.
                                            createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                            // Third line's command.
                                            createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                        }
                                        catch
                                        {

                                        }
                                        #endregion Try
                                        myXmlDoc.WriteEndElement();
                                        myXmlDoc.WriteEndDocument();
                                        // Flushes and unlocks the file before it is read back.
                                        myXmlDoc.Close();


                                        #endregion XMLTextWriter
                                    }
                                    catch
                                    {
                                    }
                                    #endregion Xml Write
                                    #region Read XML String
                                    // Failures up to the send skip it. Flags are still updated
                                    // below.
                                    try
                                    {
                                        StringBuilder output = new StringBuilder();
                                        // Same path as m_Data.
                                        string fileName = Path.Combine
                                           (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                        FileInfo mtextFile = new FileInfo(fileName);
                                        // Throws if the file is absent, ending this try before the
                                        // send.
                                        long dateofFile = mtextFile.Length;
                                        string TEXTFILE;
                                        using (XmlTextReader reader = new XmlTextReader(fileName))
                                        {
                                            // No external resources are fetched during the read.
                                            reader.XmlResolver = null;
                                            XmlWriterSettings mySettings = new XmlWriterSettings();
                                            // Sets the layout of the sent text, since whitespace
                                            // nodes are skipped.
                                            mySettings.Indent = true;
                                            using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                            {
                                                // Walks nodes in order. Attributes are never
                                                // visited.
                                                while (reader.Read())
                                                {
                                                    switch (reader.NodeType)
                                                    {
                                                        // Copies element names only, so attributes are
                                                        // dropped.
                                                        case XmlNodeType.Element:
                                                            writer.WriteStartElement(reader.Name);
                                                            break;

                                                        // Re-escaped on output.
                                                        case XmlNodeType.Text:
                                                            writer.WriteString(reader.Value);
                                                            break;

                                                        case XmlNodeType.ProcessingInstruction:
                                                        // The declaration is replayed as a processing
                                                        // instruction.
                                                        case XmlNodeType.XmlDeclaration:
                                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer.WriteComment(reader.Value);
                                                            break;

                                                        case XmlNodeType.EndElement:
                                                            // Explicit end tags.
                                                            writer.WriteFullEndElement();
                                                            break;
                                                        case XmlNodeType.Attribute:
                                                            break;
                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // Read once the XmlWriter has flushed on dispose.
                                        TEXTFILE = output.ToString();

                                        // Connected may lag behind a closed peer.
                                        if (clientSocket.Connected == true)
                                        {
                                            #region try to send
                                            try
                                            {
                                                // Send errors are swallowed.
                                                Send_Data(clientSocket, TEXTFILE);
                                            }

                                            catch
                                            {
                                            }
                                            #endregion  
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    #endregion
                                    // Stage two from now on.
                                    first = true;
                                    // All three lines went into this batch.
                                    endLines = true;


                                }
                                else
                                    first = false;

                            }
                            #endregion Try
                            catch
                            {
                            }
                        }
                        #endregion 3 lines

                            #region 4 lines
                        // Exactly four terminated lines.
                        if (lines.Length - 1 == 4)
                        {
                            // Splits happen outside the try. Index failures appear only inside it.
                            dataLines1 = lines[0].Split(':');
                            string[] dataLines2 = lines[1].Split(':');
                            string[] dataLines3 = lines[2].Split(':');
                            string[] dataLines4 = lines[3].Split(':');
                            #region Try

                            // An exception on any of the four lines drops the batch.
                            try
                            {
                                // The one-line rule for lines[0] to lines[3]. All four must pass.
                                if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1)))

                                {

                                    // The shared batch file.
                                    string m_Data = Path.Combine
                                          (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    #region Xml Write
                                    // Write failures are ignored, and the read proceeds.
                                    try
                                    {

                                        #region XMLTextWriter

                                        // Overwrites the previous batch file.
                                        XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                        // standalone="yes".
                                        myXmlDoc.WriteStartDocument(true);
                                        myXmlDoc.Formatting = Formatting.Indented;
                                        myXmlDoc.Indentation = 2;
                                        // Root for four commands.
                                        myXmlDoc.WriteStartElement("CAN_Data");
                                        #region Try

                                        // A failing builder stops the remaining commands. What was
                                        // written is still sent.
                                        try
                                        {
                                            // Command from the first line.
                                            createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                            // Command from the second line.
                                            createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                            // Command from the third line.
                                            createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                            // Command from the fourth line.
                                            createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                        }
                                        catch
                                        {

                                        }
                                        #endregion Try
                                        myXmlDoc.WriteEndElement();
                                        myXmlDoc.WriteEndDocument();
                                        // Releases the file before the reader opens it.
                                        myXmlDoc.Close();


                                        #endregion XMLTextWriter
                                    }
                                    catch
                                    {
                                    }
                                    #endregion Xml Write
                                    #region Read XML String
                                    // Any failure here skips the send, and flags are still set.
                                    try
                                    {
                                        StringBuilder output = new StringBuilder();
                                        // Matches m_Data.
                                        string fileName = Path.Combine
                                           (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                        FileInfo mtextFile = new FileInfo(fileName);
                                        // Missing file makes this throw, and nothing is sent.
                                        long dateofFile = mtextFile.Length;
                                        string TEXTFILE;
                                        using (XmlTextReader reader = new XmlTextReader(fileName))
                                        {
                                            // No external resolution.
                                            reader.XmlResolver = null;
                                            XmlWriterSettings mySettings = new XmlWriterSettings();
                                            // Indentation of the sent text comes from here.
                                            mySettings.Indent = true;
                                            using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                            {
                                                // Attributes are never visited.
                                                while (reader.Read())
                                                {
                                                    switch (reader.NodeType)
                                                    {
                                                        // Only names are copied.
                                                        case XmlNodeType.Element:
                                                            writer.WriteStartElement(reader.Name);
                                                            break;

                                                        // Text is re-escaped.
                                                        case XmlNodeType.Text:
                                                            writer.WriteString(reader.Value);
                                                            break;

                                                        case XmlNodeType.ProcessingInstruction:
                                                        // The declaration passes through.
                                                        case XmlNodeType.XmlDeclaration:
                                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer.WriteComment(reader.Value);
                                                            break;

                                                        case XmlNodeType.EndElement:
                                                            // Explicit closing tags.
                                                            writer.WriteFullEndElement();
                                                            break;
                                                        case XmlNodeType.Attribute:
                                                            break;
                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // Complete only after the writer's dispose above.
                                        TEXTFILE = output.ToString();

                                        // May be stale for a dropped peer.
                                        if (clientSocket.Connected == true)
                                        {
                                            #region try to send
                                            try
                                            {
                                                // Errors are swallowed.
                                                Send_Data(clientSocket, TEXTFILE);
                                            }

                                            catch
                                            {
                                            }
                                            #endregion  
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    #endregion
                                    // Stage two from now on.
                                    first = true;
                                    // All four lines sent in one batch.
                                    endLines = true;


                                }
                                else
                                    first = false;

                            }
                            #endregion Try
                            catch
                            {
                            }
                        }
                        #endregion 4 lines

                            #region 5 lines
                        // Exactly five terminated lines.
                        if (lines.Length - 1 == 5)
                        {
                            // Splits happen before the try.
                            dataLines1 = lines[0].Split(':');
                            string[] dataLines2 = lines[1].Split(':');
                            string[] dataLines3 = lines[2].Split(':');
                            string[] dataLines4 = lines[3].Split(':');
                            string[] dataLines5 = lines[4].Split(':');
                            #region Try

                            // An exception on any line drops all five.
                            try
                            {
                                // The one-line rule for lines[0] to lines[4], all required.
                                if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1)))

                                {

                                    // The shared batch file.
                                    string m_Data = Path.Combine
                                          (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    #region Xml Write
                                    // Write errors are swallowed.
                                    try
                                    {

                                        #region XMLTextWriter

                                        // Overwrites the file.
                                        XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                        // standalone="yes".
                                        myXmlDoc.WriteStartDocument(true);
                                        myXmlDoc.Formatting = Formatting.Indented;
                                        myXmlDoc.Indentation = 2;
                                        // Root for five commands.
                                        myXmlDoc.WriteStartElement("CAN_Data");
                                        #region Try

                                        // A builder exception stops the remaining builders. The
                                        // partial document is still sent.
                                        try
                                        {
                                            // Line one.
                                            createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                            // Line two.
                                            createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                            // Line three.
                                            createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                            // Line four.
                                            createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                            // Line five.
                                            createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                        }
                                        catch
                                        {

                                        }
                                        #endregion Try
                                        myXmlDoc.WriteEndElement();
                                        myXmlDoc.WriteEndDocument();
                                        // Flush and release before reading back.
                                        myXmlDoc.Close();


                                        #endregion XMLTextWriter
                                    }
                                    catch
                                    {
                                    }
                                    #endregion Xml Write
                                    #region Read XML String
                                    // A failure skips the send. Flags are set anyway.
                                    try
                                    {
                                        StringBuilder output = new StringBuilder();
                                        // Same file as m_Data.
                                        string fileName = Path.Combine
                                           (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                        FileInfo mtextFile = new FileInfo(fileName);
                                        // Throws when the file is missing.
                                        long dateofFile = mtextFile.Length;
                                        string TEXTFILE;
                                        using (XmlTextReader reader = new XmlTextReader(fileName))
                                        {
                                            // No external DTDs or entities.
                                            reader.XmlResolver = null;
                                            XmlWriterSettings mySettings = new XmlWriterSettings();
                                            // Controls the layout of the sent text.
                                            mySettings.Indent = true;
                                            using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                            {
                                                // Attributes are not visited.
                                                while (reader.Read())
                                                {
                                                    switch (reader.NodeType)
                                                    {
                                                        // Element names only.
                                                        case XmlNodeType.Element:
                                                            writer.WriteStartElement(reader.Name);
                                                            break;

                                                        // Re-escaped.
                                                        case XmlNodeType.Text:
                                                            writer.WriteString(reader.Value);
                                                            break;

                                                        case XmlNodeType.ProcessingInstruction:
                                                        // The declaration is replayed.
                                                        case XmlNodeType.XmlDeclaration:
                                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer.WriteComment(reader.Value);
                                                            break;

                                                        case XmlNodeType.EndElement:
                                                            // Explicit end tags.
                                                            writer.WriteFullEndElement();
                                                            break;
                                                        case XmlNodeType.Attribute:
                                                            break;
                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // Taken after the writer flushed.
                                        TEXTFILE = output.ToString();

                                        // Can be true for a peer that has gone.
                                        if (clientSocket.Connected == true)
                                        {
                                            #region try to send
                                            try
                                            {
                                                // Errors are swallowed.
                                                Send_Data(clientSocket, TEXTFILE);
                                            }

                                            catch
                                            {
                                            }
                                            #endregion  
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    #endregion
                                    // Stage two from now on.
                                    first = true;
                                    // All five lines covered.
                                    endLines = true;


                                }
                                else
                                    first = false;

                            }
                            #endregion Try
                            catch
                            {
                            }
                        }
                        #endregion 5 lines

                            #region 6 lines
                        // Exactly six terminated lines.
                        if (lines.Length - 1 == 6)
                        {
                            // All six splits happen outside the try.
                            dataLines1 = lines[0].Split(':');
                            string[] dataLines2 = lines[1].Split(':');
                            string[] dataLines3 = lines[2].Split(':');
                            string[] dataLines4 = lines[3].Split(':');
                            string[] dataLines5 = lines[4].Split(':');
                            string[] dataLines6 = lines[5].Split(':');
                            #region Try

                            // An exception on any line drops the batch.
                            try
                            {
                                // The one-line rule for lines[0] to lines[5]. One bad line blocks
                                // all six.
                                if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                                && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                                && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                                || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                                && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                                || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1)))

                                {

                                    // The shared batch file.
                                    string m_Data = Path.Combine
                                          (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    #region Xml Write
                                    // Write errors are swallowed.
                                    try
                                    {

                                        #region XMLTextWriter

                                        // Overwrites the file.
                                        XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                        // standalone="yes".
                                        myXmlDoc.WriteStartDocument(true);
                                        myXmlDoc.Formatting = Formatting.Indented;
                                        myXmlDoc.Indentation = 2;
                                        // Root for six commands.
                                        myXmlDoc.WriteStartElement("CAN_Data");
                                        #region Try

                                        // A builder exception cuts the batch short. The rest is
                                        // still sent.
                                        try
                                        {
                                            // Line one.
                                            createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                            // Line two.
                                            createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                            // Line three.
                                            createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                            // Line four.
                                            createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                            // Line five.
                                            createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                            // Line six.
                                            createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                        }
                                        catch
                                        {

                                        }
                                        #endregion Try
                                        myXmlDoc.WriteEndElement();
                                        myXmlDoc.WriteEndDocument();
                                        // Flush and release before reading.
                                        myXmlDoc.Close();


                                        #endregion XMLTextWriter
                                    }
                                    catch
                                    {
                                    }
                                    #endregion Xml Write
                                    #region Read XML String
                                    // Failures skip the send. Flags are still set.
                                    try
                                    {
                                        StringBuilder output = new StringBuilder();
                                        // Same file as m_Data.
                                        string fileName = Path.Combine
                                           (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                        FileInfo mtextFile = new FileInfo(fileName);
                                        // Throws if the file is missing.
                                        long dateofFile = mtextFile.Length;
                                        string TEXTFILE;
                                        using (XmlTextReader reader = new XmlTextReader(fileName))
                                        {
                                            // No external resolution.
                                            reader.XmlResolver = null;
                                            XmlWriterSettings mySettings = new XmlWriterSettings();
                                            // Layout of the sent text.
                                            mySettings.Indent = true;
                                            using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                            {
                                                // Attributes are never visited.
                                                while (reader.Read())
                                                {
                                                    switch (reader.NodeType)
                                                    {
                                                        // Names only.
                                                        case XmlNodeType.Element:
                                                            writer.WriteStartElement(reader.Name);
                                                            break;

                                                        // Re-escaped.
                                                        case XmlNodeType.Text:
                                                            writer.WriteString(reader.Value);
                                                            break;

                                                        case XmlNodeType.ProcessingInstruction:
                                                        // The declaration passes through.
                                                        case XmlNodeType.XmlDeclaration:
                                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer.WriteComment(reader.Value);
                                                            break;

                                                        case XmlNodeType.EndElement:
                                                            // Explicit end tags.
                                                            writer.WriteFullEndElement();
                                                            break;
                                                        case XmlNodeType.Attribute:
                                                            break;
                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // After the writer's dispose.
                                        TEXTFILE = output.ToString();

                                        // May be stale.
                                        if (clientSocket.Connected == true)
                                        {
                                            #region try to send
                                            try
                                            {
                                                // Errors are swallowed.
                                                Send_Data(clientSocket, TEXTFILE);
                                            }

                                            catch
                                            {
                                            }
                                            #endregion  
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    #endregion
                                    // Stage two from now on.
                                    first = true;
                                    // All six lines covered.
                                    endLines = true;


                                }
                                else
                                    first = false;

                            }
                            #endregion Try
                            catch
                            {
                            }
                        }
                        #endregion 6 lines

                            #region 7 lines
                        // Exactly seven terminated lines.
                        if (lines.Length - 1 == 7)
                        {
                            // Splits happen before the try.
                            dataLines1 = lines[0].Split(':');
                            string[] dataLines2 = lines[1].Split(':');
                            string[] dataLines3 = lines[2].Split(':');
                            string[] dataLines4 = lines[3].Split(':');
                            string[] dataLines5 = lines[4].Split(':');
                            string[] dataLines6 = lines[5].Split(':');
                            string[] dataLines7 = lines[6].Split(':');
                            #region Try

                            // An exception on any of the seven lines drops all of them.
                            try
                            {
                                // The one-line rule for lines[0] to lines[6].
                                if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                                && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                                && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                                || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                                && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                                || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1))
                                && dataLines7[0] != "" && dataLines7[1] != "" && dataLines7[0].Length > 0 && dataLines7[0].Length < 9
                                && ((dataLines7[1].Length == 1 && dataLines7[1] == "R")
                                || (dataLines7[1].Length == 2 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 4 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 6 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 8 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 10 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 12 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 14 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 16 && dataLines7[1] != "R"))
                                && ((dataLines7[0].Length == 3 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 4 && lines[6].IndexOf(":") != -1)
                                || (dataLines7[0].Length == 5 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 6 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 7 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 8 && lines[6].IndexOf(":") != -1)))

                                {

                                    // The shared batch file.
                                    string m_Data = Path.Combine
                                          (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    #region Xml Write
                                    // Write errors are swallowed.
                                    try
                                    {

                                        #region XMLTextWriter

                                        // Overwrites the file.
                                        XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                        // standalone="yes".
                                        myXmlDoc.WriteStartDocument(true);
                                        myXmlDoc.Formatting = Formatting.Indented;
                                        myXmlDoc.Indentation = 2;
                                        // Root for seven commands.
                                        myXmlDoc.WriteStartElement("CAN_Data");
                                        #region Try

                                        // A builder exception stops the remaining commands. The
                                        // partial document is still sent.
                                        try
                                        {
                                            // Line one.
                                            createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                            // Line two.
                                            createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                            // Line three.
                                            createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                            // Line four.
                                            createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                            // Line five.
                                            createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                            // Line six.
                                            createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                            // Line seven.
                                            createNodeCANCommand7(dataLines7[0], dataLines7[1], myXmlDoc);
                                        }
                                        catch
                                        {

                                        }
                                        #endregion Try
                                        myXmlDoc.WriteEndElement();
                                        myXmlDoc.WriteEndDocument();
                                        // Flush and release before reading.
                                        myXmlDoc.Close();


                                        #endregion XMLTextWriter
                                    }
                                    catch
                                    {
                                    }
                                    #endregion Xml Write
                                    #region Read XML String
                                    // Failures skip the send. Flags are still set.
                                    try
                                    {
                                        StringBuilder output = new StringBuilder();
                                        // Same file as m_Data.
                                        string fileName = Path.Combine
                                           (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                        FileInfo mtextFile = new FileInfo(fileName);
                                        // Throws if the file is missing.
                                        long dateofFile = mtextFile.Length;
                                        string TEXTFILE;
                                        using (XmlTextReader reader = new XmlTextReader(fileName))
                                        {
                                            // No external resolution.
                                            reader.XmlResolver = null;
                                            XmlWriterSettings mySettings = new XmlWriterSettings();
                                            // Layout of the sent text.
                                            mySettings.Indent = true;
                                            using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                            {
                                                // Attributes are never visited.
                                                while (reader.Read())
                                                {
                                                    switch (reader.NodeType)
                                                    {
                                                        // Names only.
                                                        case XmlNodeType.Element:
                                                            writer.WriteStartElement(reader.Name);
                                                            break;

                                                        // Re-escaped.
                                                        case XmlNodeType.Text:
                                                            writer.WriteString(reader.Value);
                                                            break;

                                                        case XmlNodeType.ProcessingInstruction:
                                                        // The declaration passes through.
                                                        case XmlNodeType.XmlDeclaration:
                                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer.WriteComment(reader.Value);
                                                            break;

                                                        case XmlNodeType.EndElement:
                                                            // Explicit end tags.
                                                            writer.WriteFullEndElement();
                                                            break;
                                                        case XmlNodeType.Attribute:
                                                            break;
                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // After the writer's dispose.
                                        TEXTFILE = output.ToString();

                                        // May be stale.
                                        if (clientSocket.Connected == true)
                                        {
                                            #region try to send
                                            try
                                            {
                                                // Errors are swallowed.
                                                Send_Data(clientSocket, TEXTFILE);
                                            }

                                            catch
                                            {
                                            }
                                            #endregion  
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    #endregion
                                    // Stage two from now on.
                                    first = true;
                                    // All seven lines covered.
                                    endLines = true;


                                }
                                else
                                    first = false;

                            }
                            #endregion Try
                            catch
                            {
                            }
                        }
                        #endregion 7 lines

                            #region 8 lines
                        // Exactly eight terminated lines.
                        if (lines.Length - 1 == 8)
                        {
                            // Splits happen before the try.
                            dataLines1 = lines[0].Split(':');
                            string[] dataLines2 = lines[1].Split(':');
                            string[] dataLines3 = lines[2].Split(':');
                            string[] dataLines4 = lines[3].Split(':');
                            string[] dataLines5 = lines[4].Split(':');
                            string[] dataLines6 = lines[5].Split(':');
                            string[] dataLines7 = lines[6].Split(':');
                            string[] dataLines8 = lines[7].Split(':');
                            #region Try

                            // An exception on any line drops the batch.
                            try
                            {
                                // The one-line rule for lines[0] to lines[7].
                                if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                                && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                                && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                                || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                                && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                                || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1))
                                && dataLines7[0] != "" && dataLines7[1] != "" && dataLines7[0].Length > 0 && dataLines7[0].Length < 9
                                && ((dataLines7[1].Length == 1 && dataLines7[1] == "R")
                                || (dataLines7[1].Length == 2 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 4 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 6 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 8 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 10 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 12 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 14 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 16 && dataLines7[1] != "R"))
                                && ((dataLines7[0].Length == 3 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 4 && lines[6].IndexOf(":") != -1)
                                || (dataLines7[0].Length == 5 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 6 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 7 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 8 && lines[6].IndexOf(":") != -1))
                                && dataLines8[0] != "" && dataLines8[1] != "" && dataLines8[0].Length > 0 && dataLines8[0].Length < 9
                                && ((dataLines8[1].Length == 1 && dataLines8[1] == "R")
                                || (dataLines8[1].Length == 2 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 4 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 6 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 8 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 10 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 12 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 14 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 16 && dataLines8[1] != "R"))
                                && ((dataLines8[0].Length == 3 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 4 && lines[7].IndexOf(":") != -1)
                                || (dataLines8[0].Length == 5 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 6 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 7 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 8 && lines[7].IndexOf(":") != -1)))

                                {

                                    // The shared batch file.
                                    string m_Data = Path.Combine
                                          (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    #region Xml Write
                                    // Write errors are swallowed.
                                    try
                                    {

                                        #region XMLTextWriter

                                        // Overwrites the file.
                                        XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                        // standalone="yes".
                                        myXmlDoc.WriteStartDocument(true);
                                        myXmlDoc.Formatting = Formatting.Indented;
                                        myXmlDoc.Indentation = 2;
                                        // Root for eight commands.
                                        myXmlDoc.WriteStartElement("CAN_Data");
                                        #region Try

                                        // A builder exception stops the remaining commands. The
                                        // partial document is still sent.
                                        try
                                        {
                                            // Line one.
                                            createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                            // Line two.
                                            createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                            // Line three.
                                            createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                            // Line four.
                                            createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                            // Line five.
                                            createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                            // Line six.
                                            createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                            // Line seven.
                                            createNodeCANCommand7(dataLines7[0], dataLines7[1], myXmlDoc);
                                            // Line eight.
                                            createNodeCANCommand8(dataLines8[0], dataLines8[1], myXmlDoc);
                                        }
                                        catch
                                        {

                                        }
                                        #endregion Try
                                        myXmlDoc.WriteEndElement();
                                        myXmlDoc.WriteEndDocument();
                                        // Flush and release before reading.
                                        myXmlDoc.Close();


                                        #endregion XMLTextWriter
                                    }
                                    catch
                                    {
                                    }
                                    #endregion Xml Write
                                    #region Read XML String
                                    // Failures skip the send. Flags are still set.
                                    try
                                    {
                                        StringBuilder output = new StringBuilder();
                                        // Same file as m_Data.
                                        string fileName = Path.Combine
                                           (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                        FileInfo mtextFile = new FileInfo(fileName);
                                        // Throws if the file is missing.
                                        long dateofFile = mtextFile.Length;
                                        string TEXTFILE;
                                        using (XmlTextReader reader = new XmlTextReader(fileName))
                                        {
                                            // No external resolution.
                                            reader.XmlResolver = null;
                                            XmlWriterSettings mySettings = new XmlWriterSettings();
                                            // Layout of the sent text.
                                            mySettings.Indent = true;
                                            using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                            {
                                                // Attributes are never visited.
                                                while (reader.Read())
                                                {
                                                    switch (reader.NodeType)
                                                    {
                                                        // Names only.
                                                        case XmlNodeType.Element:
                                                            writer.WriteStartElement(reader.Name);
                                                            break;

                                                        // Re-escaped.
                                                        case XmlNodeType.Text:
                                                            writer.WriteString(reader.Value);
                                                            break;

                                                        case XmlNodeType.ProcessingInstruction:
                                                        // The declaration passes through.
                                                        case XmlNodeType.XmlDeclaration:
                                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer.WriteComment(reader.Value);
                                                            break;

                                                        case XmlNodeType.EndElement:
                                                            // Explicit end tags.
                                                            writer.WriteFullEndElement();
                                                            break;
                                                        case XmlNodeType.Attribute:
                                                            break;
                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // After the writer's dispose.
                                        TEXTFILE = output.ToString();

                                        // May be stale.
                                        if (clientSocket.Connected == true)
                                        {
                                            #region try to send
                                            try
                                            {
                                                // Errors are swallowed.
                                                Send_Data(clientSocket, TEXTFILE);
                                            }

                                            catch
                                            {
                                            }
                                            #endregion  
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    #endregion
                                    // Stage two from now on.
                                    first = true;
                                    // All eight lines covered.
                                    endLines = true;


                                }
                                else
                                    first = false;

                            }
                            #endregion Try
                            catch
                            {
                            }
                        }
                        #endregion 8 lines

                            #region 9 lines
                        // Exactly nine terminated lines, the largest batch that still sets
                        // endLines unconditionally.
                        if (lines.Length - 1 == 9)
                        {
                            // Splits happen before the try.
                            dataLines1 = lines[0].Split(':');
                            string[] dataLines2 = lines[1].Split(':');
                            string[] dataLines3 = lines[2].Split(':');
                            string[] dataLines4 = lines[3].Split(':');
                            string[] dataLines5 = lines[4].Split(':');
                            string[] dataLines6 = lines[5].Split(':');
                            string[] dataLines7 = lines[6].Split(':');
                            string[] dataLines8 = lines[7].Split(':');
                            string[] dataLines9 = lines[8].Split(':');
                            #region Try

                            // An exception on any line drops all nine.
                            try
                            {
                                // The one-line rule for lines[0] to lines[8].
                                if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                                && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                                && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                                || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                                && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                                || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1))
                                && dataLines7[0] != "" && dataLines7[1] != "" && dataLines7[0].Length > 0 && dataLines7[0].Length < 9
                                && ((dataLines7[1].Length == 1 && dataLines7[1] == "R")
                                || (dataLines7[1].Length == 2 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 4 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 6 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 8 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 10 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 12 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 14 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 16 && dataLines7[1] != "R"))
                                && ((dataLines7[0].Length == 3 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 4 && lines[6].IndexOf(":") != -1)
                                || (dataLines7[0].Length == 5 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 6 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 7 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 8 && lines[6].IndexOf(":") != -1))
                                && dataLines8[0] != "" && dataLines8[1] != "" && dataLines8[0].Length > 0 && dataLines8[0].Length < 9
                                && ((dataLines8[1].Length == 1 && dataLines8[1] == "R")
                                || (dataLines8[1].Length == 2 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 4 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 6 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 8 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 10 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 12 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 14 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 16 && dataLines8[1] != "R"))
                                && ((dataLines8[0].Length == 3 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 4 && lines[7].IndexOf(":") != -1)
                                || (dataLines8[0].Length == 5 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 6 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 7 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 8 && lines[7].IndexOf(":") != -1))
                                && dataLines9[0] != "" && dataLines9[1] != "" && dataLines9[0].Length > 0 && dataLines9[0].Length < 9
                                && ((dataLines9[1].Length == 1 && dataLines9[1] == "R")
                                || (dataLines9[1].Length == 2 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 4 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 6 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 8 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 10 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 12 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 14 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 16 && dataLines9[1] != "R"))
                                && ((dataLines9[0].Length == 3 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 4 && lines[8].IndexOf(":") != -1)
                                || (dataLines9[0].Length == 5 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 6 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 7 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 8 && lines[8].IndexOf(":") != -1)))

                                {

                                    // The shared batch file.
                                    string m_Data = Path.Combine
                                          (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                    #region Xml Write
                                    // Write errors are swallowed.
                                    try
                                    {

                                        #region XMLTextWriter

                                        // Overwrites the file.
                                        XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                        // standalone="yes".
                                        myXmlDoc.WriteStartDocument(true);
                                        myXmlDoc.Formatting = Formatting.Indented;
                                        myXmlDoc.Indentation = 2;
                                        // Root for nine commands.
                                        myXmlDoc.WriteStartElement("CAN_Data");
                                        #region Try

                                        // A builder exception stops the remaining commands. The
                                        // partial document is still sent.
                                        try
                                        {
                                            // Line one.
                                            createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                            // Line two.
                                            createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                            // Line three.
                                            createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                            // Line four.
                                            createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                            // Line five.
                                            createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                            // Line six.
                                            createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                            // Line seven.
                                            createNodeCANCommand7(dataLines7[0], dataLines7[1], myXmlDoc);
                                            // Line eight.
                                            createNodeCANCommand8(dataLines8[0], dataLines8[1], myXmlDoc);
                                            // Line nine.
                                            createNodeCANCommand9(dataLines9[0], dataLines9[1], myXmlDoc);
                                        }
                                        catch
                                        {

                                        }
                                        #endregion Try
                                        myXmlDoc.WriteEndElement();
                                        myXmlDoc.WriteEndDocument();
                                        // Flush and release before reading.
                                        myXmlDoc.Close();


                                        #endregion XMLTextWriter
                                    }
                                    catch
                                    {
                                    }
                                    #endregion Xml Write
                                    #region Read XML String
                                    // Failures skip the send. Flags are still set.
                                    try
                                    {
                                        StringBuilder output = new StringBuilder();
                                        // Same file as m_Data.
                                        string fileName = Path.Combine
                                           (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                        FileInfo mtextFile = new FileInfo(fileName);
                                        // Throws if the file is missing.
                                        long dateofFile = mtextFile.Length;
                                        string TEXTFILE;
                                        using (XmlTextReader reader = new XmlTextReader(fileName))
                                        {
                                            // No external resolution.
                                            reader.XmlResolver = null;
                                            XmlWriterSettings mySettings = new XmlWriterSettings();
                                            // Layout of the sent text.
                                            mySettings.Indent = true;
                                            using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                            {
                                                // Attributes are never visited.
                                                while (reader.Read())
                                                {
                                                    switch (reader.NodeType)
                                                    {
                                                        // Names only.
                                                        case XmlNodeType.Element:
                                                            writer.WriteStartElement(reader.Name);
                                                            break;

                                                        // Re-escaped.
                                                        case XmlNodeType.Text:
                                                            writer.WriteString(reader.Value);
                                                            break;

                                                        case XmlNodeType.ProcessingInstruction:
                                                        // The declaration passes through.
                                                        case XmlNodeType.XmlDeclaration:
                                                            writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                            break;

                                                        case XmlNodeType.Comment:
                                                            writer.WriteComment(reader.Value);
                                                            break;

                                                        case XmlNodeType.EndElement:
                                                            // Explicit end tags.
                                                            writer.WriteFullEndElement();
                                                            break;
                                                        case XmlNodeType.Attribute:
                                                            break;
                                                        case XmlNodeType.EndEntity:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        // After the writer's dispose.
                                        TEXTFILE = output.ToString();

                                        // May be stale.
                                        if (clientSocket.Connected == true)
                                        {
                                            #region try to send
                                            try
                                            {
                                                // Errors are swallowed.
                                                Send_Data(clientSocket, TEXTFILE);
                                            }

                                            catch
                                            {
                                            }
                                            #endregion  
                                        }

                                    }
                                    catch
                                    {

                                    }
                                    #endregion
                                    // Stage two from now on.
                                    first = true;
                                    // All nine lines covered.
                                    endLines = true;


                                }
                                else
                                    first = false;

                            }
                            #endregion Try
                            catch
                            {
                            }
                        }
                        #endregion 9 lines

                    }
                    // Ten or more lines. Only lines[0] to lines[9] are checked and sent. With 12
                    // lines, lines 11 and 12 are not sent in this call, although lineNumber is 12
                    // and DataSent holds all of them.
                    if (numberOfLines >= 10)
                    {
                        // Ten splits happen before the try. Lines past the tenth are never split
                        // or checked.
                        dataLines1 = lines[0].Split(':');
                        string[] dataLines2 = lines[1].Split(':');
                        string[] dataLines3 = lines[2].Split(':');
                        string[] dataLines4 = lines[3].Split(':');
                        string[] dataLines5 = lines[4].Split(':');
                        string[] dataLines6 = lines[5].Split(':');
                        string[] dataLines7 = lines[6].Split(':');
                        string[] dataLines8 = lines[7].Split(':');
                        string[] dataLines9 = lines[8].Split(':');
                        string[] dataLines10 = lines[9].Split(':');
                        #region Try

                        // An exception on any of the ten lines drops the batch.
                        try
                        {

                            // The one-line rule for the first ten lines. A bad eleventh line does
                            // not block the batch, because it is never looked at.
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                            && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                            || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                            || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                            || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                            || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                            || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                            || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                            || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                            || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                            && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                            || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                            && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                            && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                            || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                            || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                            || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                            || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                            || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                            || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                            || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                            || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                            && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                            || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                            && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                            && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                            || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                            || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                            || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                            || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                            || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                            || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                            || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                            || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                            && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                            || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                            && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                            && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                            || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                            || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                            || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                            || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                            || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                            || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                            || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                            || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                            && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                            || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                            && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                            && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                            || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                            || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                            || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                            || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                            || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                            || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                            || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                            || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                            && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                            || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                            && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                            && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                            || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                            || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                            || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                            || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                            || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                            || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                            || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                            || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                            && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                            || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1))
                            && dataLines7[0] != "" && dataLines7[1] != "" && dataLines7[0].Length > 0 && dataLines7[0].Length < 9
                            && ((dataLines7[1].Length == 1 && dataLines7[1] == "R")
                            || (dataLines7[1].Length == 2 && dataLines7[1] != "R")
                            || (dataLines7[1].Length == 4 && dataLines7[1] != "R")
                            || (dataLines7[1].Length == 6 && dataLines7[1] != "R")
                            || (dataLines7[1].Length == 8 && dataLines7[1] != "R")
                            || (dataLines7[1].Length == 10 && dataLines7[1] != "R")
                            || (dataLines7[1].Length == 12 && dataLines7[1] != "R")
                            || (dataLines7[1].Length == 14 && dataLines7[1] != "R")
                            || (dataLines7[1].Length == 16 && dataLines7[1] != "R"))
                            && ((dataLines7[0].Length == 3 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 4 && lines[6].IndexOf(":") != -1)
                            || (dataLines7[0].Length == 5 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 6 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 7 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 8 && lines[6].IndexOf(":") != -1))
                            && dataLines8[0] != "" && dataLines8[1] != "" && dataLines8[0].Length > 0 && dataLines8[0].Length < 9
                            && ((dataLines8[1].Length == 1 && dataLines8[1] == "R")
                            || (dataLines8[1].Length == 2 && dataLines8[1] != "R")
                            || (dataLines8[1].Length == 4 && dataLines8[1] != "R")
                            || (dataLines8[1].Length == 6 && dataLines8[1] != "R")
                            || (dataLines8[1].Length == 8 && dataLines8[1] != "R")
                            || (dataLines8[1].Length == 10 && dataLines8[1] != "R")
                            || (dataLines8[1].Length == 12 && dataLines8[1] != "R")
                            || (dataLines8[1].Length == 14 && dataLines8[1] != "R")
                            || (dataLines8[1].Length == 16 && dataLines8[1] != "R"))
                            && ((dataLines8[0].Length == 3 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 4 && lines[7].IndexOf(":") != -1)
                            || (dataLines8[0].Length == 5 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 6 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 7 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 8 && lines[7].IndexOf(":") != -1))
                            && dataLines9[0] != "" && dataLines9[1] != "" && dataLines9[0].Length > 0 && dataLines9[0].Length < 9
                            && ((dataLines9[1].Length == 1 && dataLines9[1] == "R")
                            || (dataLines9[1].Length == 2 && dataLines9[1] != "R")
                            || (dataLines9[1].Length == 4 && dataLines9[1] != "R")
                            || (dataLines9[1].Length == 6 && dataLines9[1] != "R")
                            || (dataLines9[1].Length == 8 && dataLines9[1] != "R")
                            || (dataLines9[1].Length == 10 && dataLines9[1] != "R")
                            || (dataLines9[1].Length == 12 && dataLines9[1] != "R")
                            || (dataLines9[1].Length == 14 && dataLines9[1] != "R")
                            || (dataLines9[1].Length == 16 && dataLines9[1] != "R"))
                            && ((dataLines9[0].Length == 3 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 4 && lines[8].IndexOf(":") != -1)
                            || (dataLines9[0].Length == 5 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 6 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 7 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 8 && lines[8].IndexOf(":") != -1))
                            && dataLines10[0] != "" && dataLines10[1] != "" && dataLines10[0].Length > 0 && dataLines10[0].Length < 9
                            && ((dataLines10[1].Length == 1 && dataLines10[1] == "R")
                            || (dataLines10[1].Length == 2 && dataLines10[1] != "R")
                            || (dataLines10[1].Length == 4 && dataLines10[1] != "R")
                            || (dataLines10[1].Length == 6 && dataLines10[1] != "R")
                            || (dataLines10[1].Length == 8 && dataLines10[1] != "R")
                            || (dataLines10[1].Length == 10 && dataLines10[1] != "R")
                            || (dataLines10[1].Length == 12 && dataLines10[1] != "R")
                            || (dataLines10[1].Length == 14 && dataLines10[1] != "R")
                            || (dataLines10[1].Length == 16 && dataLines10[1] != "R"))
                            && ((dataLines10[0].Length == 3 && lines[9].IndexOf(":") != -1) || (dataLines10[0].Length == 4 && lines[9].IndexOf(":") != -1)
                            || (dataLines10[0].Length == 5 && lines[9].IndexOf(":") != -1) || (dataLines10[0].Length == 6 && lines[9].IndexOf(":") != -1) || (dataLines10[0].Length == 7 && lines[9].IndexOf(":") != -1) || (dataLines10[0].Length == 8 && lines[9].IndexOf(":") != -1)))

                            {

                                // The shared batch file.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed.
                                try
                                {

                                    #region XMLTextWriter

                                    // Overwrites the file.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    myXmlDoc.Indentation = 2;
                                    // Root for ten commands, the most a single document carries.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // A builder exception stops the remaining commands. The
                                    // partial document is still sent.
                                    try
                                    {
                                        // Line one.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        // Line two.
                                        createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                        // Line three.
                                        createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                        // Line four.
                                        createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                        // Line five.
                                        createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                        // Line six.
                                        createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                        // Line seven.
                                        createNodeCANCommand7(dataLines7[0], dataLines7[1], myXmlDoc);
                                        // Line eight.
                                        createNodeCANCommand8(dataLines8[0], dataLines8[1], myXmlDoc);
                                        // Line nine.
                                        createNodeCANCommand9(dataLines9[0], dataLines9[1], myXmlDoc);
                                        // Line ten.
                                        createNodeCANCommand10(dataLines10[0], dataLines10[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flush and release before reading.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Failures skip the send. first is still set below.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // Throws if the file is missing.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external resolution.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Layout of the sent text.
                                        mySettings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attributes are never visited.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Names only.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Re-escaped.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration passes through.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Explicit end tags.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // After the writer's dispose.
                                    TEXTFILE = output.ToString();

                                    // May be stale.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Errors are swallowed.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion

                                // endLines is set only when exactly ten lines were given. With
                                // eleven or more it keeps whatever value it had before this call.
                                if (numberOfLines == 10)
                                {
                                    endLines = true;
                                }
                                // Stage two from now on, whether or not lines remain past the
                                // tenth.
                                first = true;

                            }
                            else
                                first = false;

                        }
                        #endregion Try
                        catch
                        {
                        }
                    }
                }
            }

            // Not an else of stage one. If stage one has just set first to true in this call and
            // ackFound is already true, this block also runs now and builds and sends the text
            // again. It runs even for empty text: lines is then empty, the counters become 0,
            // DataSent becomes empty, and nothing is sent.
            if (first == true && ackFound == true)
            {
                // Reset on every stage-two pass, before validation.
                compteur1 = 0;
                // RemoveEmptyEntries drops blank lines and the empty piece after a final newline.
                // "123:11\r\n\r\n456:22" gives two lines, the same as "123:11\n456:22\n".
                string[] lines = Data.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                // Counts every non-empty line, with no "minus one" as in stage one.
                // "123:11\n456:22" gives 2 here but only 1 in stage one.
                numberOfLines = lines.Length;
                // Overwritten with this stage's count, which can differ from the value stage one
                // stored in the same call.
                lineNumber = numberOfLines;
                DataSent = Data;
                // One to nine lines use the branches below. Ten or more go to the numberOfLines >=
                // 10 branch.
                if (numberOfLines < 10)
                {
                    // Exactly one non-empty line. No trailing newline is needed here.
                    if (lines.Length == 1)
                    {

                        #region 1 line
                        // Split runs outside the try. A missing ':' fails only when [1] is read.
                        dataLines1 = lines[0].Split(':');
                        #region Try

                        // Exceptions end in the empty catch below, and flags stay as they were.
                        try
                        {
                            // The same per-line rule as stage one. When it fails, nothing is sent
                            // and first stays true, because this stage has no else branch.
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)

                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1)))

                            {

                                // The shared batch file, overwritten on every send.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed. The read below takes whatever the
                                // file holds.
                                try
                                {

                                    #region XMLTextWriter

                                    // Creates or truncates the file, with a byte order mark from
                                    // Encoding.UTF8.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    // Applies to the elements written after it.
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    // Two-space indentation in the file only. The sent text is
                                    // re-indented by the reader step.
                                    myXmlDoc.Indentation = 2;
                                    // Root for the single command.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // If the builder throws, the closed but empty root is still
                                    // written and sent.
                                    try
                                    {
                                        // The ID and data part of the only line.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flushes and releases the file so the reader below sees the
                                    // whole document.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Any failure up to the send skips it. endLines is still set
                                // below.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // FileInfo.Length throws when the file is missing, which ends
                                    // this try before sending.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    // Closed by the using block once copying ends.
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external DTDs or entities are fetched.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Whitespace nodes are not copied, so the sent layout
                                        // comes from this setting.
                                        mySettings.Indent = true;
                                        // Output is complete only after this writer is disposed.
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attribute nodes are never returned by Read.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Element names only. Attributes from the node
                                                    // builder do not reach the sent text.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Text is escaped again on output.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration is replayed as a processing
                                                    // instruction.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Always an explicit closing tag.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // Read after the writer's dispose has flushed it.
                                    TEXTFILE = output.ToString();

                                    // Connected reflects the last socket operation and can lag
                                    // behind a dropped peer.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Send errors are swallowed. endLines is set
                                            // regardless.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion
                                // The single line fitted in this batch. ackFound is left unchanged
                                // here, and only the ten-line path below clears it.
                                endLines = true;


                            }

                        }
                        #endregion Try
                        catch
                        {
                        }
                        #endregion 1 line
                    }
                    // Exactly two non-empty lines.
                    if (lines.Length == 2)
                    {
                        // Both splits happen before the try.
                        dataLines1 = lines[0].Split(':');
                        string[] dataLines2 = lines[1].Split(':');
                        #region Try

                        // An exception on either line drops the batch with flags unchanged.
                        try
                        {
                            // The per-line rule for lines[0] and lines[1]. One bad line blocks
                            // both, and first stays true.
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))

                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1)))

                            {

                                // The shared batch file.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed.
                                try
                                {

                                    #region XMLTextWriter

                                    // Overwrites the file.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    myXmlDoc.Indentation = 2;
                                    // Root for two commands.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // A builder exception stops the second command. The partial
                                    // document is still sent.
                                    try
                                    {
                                        // Line one.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        // Line two.
                                        createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flush and release before reading.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Failures skip the send. endLines is still set.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // Throws if the file is missing.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external resolution.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Layout of the sent text.
                                        mySettings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attributes are never visited.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Names only.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Re-escaped.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration passes through.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Explicit end tags.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // After the writer's dispose.
                                    TEXTFILE = output.ToString();

                                    // May be stale.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Errors are swallowed.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion
                                // Both lines covered. ackFound is not cleared on this path.
                                endLines = true;


                            }

                        }
                        #endregion Try
                        catch
                        {
                        }
                    }
                    // Exactly three non-empty lines.
                    if (lines.Length == 3)
                    {
                        // Splits happen before the try.
                        dataLines1 = lines[0].Split(':');
                        string[] dataLines2 = lines[1].Split(':');
                        string[] dataLines3 = lines[2].Split(':');
                        #region Try

                        // An exception on any line drops all three.
                        try
                        {
                            // The per-line rule for lines[0] to lines[2].
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1)))

                            {

                                // The shared batch file.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed.
                                try
                                {

                                    #region XMLTextWriter

                                    // Overwrites the file.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    myXmlDoc.Indentation = 2;
                                    // Root for three commands.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // A builder exception stops the remaining commands. The
                                    // partial document is still sent.
                                    try
                                    {
                                        // Line one.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        // Line two.
                                        createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                        // Line three.
                                        createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flush and release before reading.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Failures skip the send. endLines is still set.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // Throws if the file is missing.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external resolution.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Layout of the sent text.
                                        mySettings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attributes are never visited.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Names only.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Re-escaped.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration passes through.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Explicit end tags.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // After the writer's dispose.
                                    TEXTFILE = output.ToString();

                                    // May be stale.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Errors are swallowed.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion
                                // All three lines covered. ackFound is unchanged.
                                endLines = true;


                            }

                        }
                        #endregion Try
                        catch
                        {
                        }
                    }
                    // Exactly four non-empty lines.
                    if (lines.Length == 4)
                    {
                        // Splits happen before the try.
                        dataLines1 = lines[0].Split(':');
                        string[] dataLines2 = lines[1].Split(':');
                        string[] dataLines3 = lines[2].Split(':');
                        string[] dataLines4 = lines[3].Split(':');
                        #region Try

                        // An exception on any line drops the batch.
                        try
                        {
                            // The per-line rule for lines[0] to lines[3].
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1)))

                            {

                                // The shared batch file.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed.
                                try
                                {

                                    #region XMLTextWriter

                                    // Overwrites the file.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    myXmlDoc.Indentation = 2;
                                    // Root for four commands.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // A builder exception stops the remaining commands. The
                                    // partial document is still sent.
                                    try
                                    {
                                        // Line one.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        // Line two.
                                        createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                        // Line three.
                                        createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                        // Line four.
                                        createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flush and release before reading.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Failures skip the send. endLines is still set.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // Throws if the file is missing.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external resolution.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Layout of the sent text.
                                        mySettings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attributes are never visited.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Names only.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Re-escaped.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration passes through.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Explicit end tags.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // After the writer's dispose.
                                    TEXTFILE = output.ToString();

                                    // May be stale.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Errors are swallowed.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion
                                // All four lines covered. ackFound is unchanged.
                                endLines = true;


                            }

                        }
                        #endregion Try
                        catch
                        {
                        }
                    }
                    // Exactly five non-empty lines.
                    if (lines.Length == 5)
                    {
                        // Splits happen before the try.
                        dataLines1 = lines[0].Split(':');
                        string[] dataLines2 = lines[1].Split(':');
                        string[] dataLines3 = lines[2].Split(':');
                        string[] dataLines4 = lines[3].Split(':');
                        string[] dataLines5 = lines[4].Split(':');
                        #region Try

                        // An exception on any line drops the batch.
                        try
                        {
                            // The per-line rule for lines[0] to lines[4].
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1)))

                            {

                                // The shared batch file.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed.
                                try
                                {

                                    #region XMLTextWriter

                                    // Overwrites the file.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    myXmlDoc.Indentation = 2;
                                    // Root for five commands.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // A builder exception stops the remaining commands. The
                                    // partial document is still sent.
                                    try
                                    {
                                        // Line one.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        // Line two.
                                        createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                        // Line three.
                                        createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                        // Line four.
                                        createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                        // Line five.
                                        createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flush and release before reading.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Failures skip the send. endLines is still set.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // Throws if the file is missing.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external resolution.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Layout of the sent text.
                                        mySettings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attributes are never visited.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Names only.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Re-escaped.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration passes through.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Explicit end tags.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // After the writer's dispose.
                                    TEXTFILE = output.ToString();

                                    // May be stale.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Errors are swallowed.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion
                                // All five lines covered. ackFound is unchanged.
                                endLines = true;


                            }

                        }
                        #endregion Try
                        catch
                        {
                        }


                    }
                    // Exactly six non-empty lines.
                    if (lines.Length == 6)
                    {
                        // Splits happen before the try.
                        dataLines1 = lines[0].Split(':');
                        string[] dataLines2 = lines[1].Split(':');
                        string[] dataLines3 = lines[2].Split(':');
                        string[] dataLines4 = lines[3].Split(':');
                        string[] dataLines5 = lines[4].Split(':');
                        string[] dataLines6 = lines[5].Split(':');
                        #region Try

                        // An exception on any line drops the batch.
                        try
                        {
                            // The per-line rule for lines[0] to lines[5].
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                                && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                                && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                                || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                                && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                                || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1)))

                            {

                                // The shared batch file.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed.
                                try
                                {

                                    #region XMLTextWriter

                                    // Overwrites the file.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    myXmlDoc.Indentation = 2;
                                    // Root for six commands.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // A builder exception stops the remaining commands. The
                                    // partial document is still sent.
                                    try
                                    {
                                        // Line one.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        // Line two.
                                        createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                        // Line three.
                                        createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                        // Line four.
                                        createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                        // Line five.
                                        createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                        // Line six.
                                        createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flush and release before reading.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Failures skip the send. endLines is still set.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // Throws if the file is missing.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external resolution.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Layout of the sent text.
                                        mySettings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attributes are never visited.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Names only.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Re-escaped.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration passes through.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Explicit end tags.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // After the writer's dispose.
                                    TEXTFILE = output.ToString();

                                    // May be stale.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Errors are swallowed.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion
                                // All six lines covered. ackFound is unchanged.
                                endLines = true;


                            }

                        }
                        #endregion Try
                        catch
                        {
                        }

                    }
                    // Exactly seven non-empty lines.
                    if (lines.Length == 7)
                    {
                        // Splits happen before the try.
                        dataLines1 = lines[0].Split(':');
                        string[] dataLines2 = lines[1].Split(':');
                        string[] dataLines3 = lines[2].Split(':');
                        string[] dataLines4 = lines[3].Split(':');
                        string[] dataLines5 = lines[4].Split(':');
                        string[] dataLines6 = lines[5].Split(':');
                        string[] dataLines7 = lines[6].Split(':');
                        #region Try

                        // An exception on any line drops the batch.
                        try
                        {
                            // The per-line rule for lines[0] to lines[6].
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                                && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                                && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                                || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                                && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                                || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1))
                                && dataLines7[0] != "" && dataLines7[1] != "" && dataLines7[0].Length > 0 && dataLines7[0].Length < 9
                                && ((dataLines7[1].Length == 1 && dataLines7[1] == "R")
                                || (dataLines7[1].Length == 2 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 4 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 6 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 8 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 10 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 12 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 14 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 16 && dataLines7[1] != "R"))
                                && ((dataLines7[0].Length == 3 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 4 && lines[6].IndexOf(":") != -1)
                                || (dataLines7[0].Length == 5 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 6 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 7 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 8 && lines[6].IndexOf(":") != -1)))

                            {

                                // The shared batch file.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed.
                                try
                                {

                                    #region XMLTextWriter

                                    // Overwrites the file.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    myXmlDoc.Indentation = 2;
                                    // Root for seven commands.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // A builder exception stops the remaining commands. The
                                    // partial document is still sent.
                                    try
                                    {
                                        // Line one.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        // Line two.
                                        createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                        // Line three.
                                        createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                        // Line four.
                                        createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                        // Line five.
                                        createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                        // Line six.
                                        createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                        // Line seven.
                                        createNodeCANCommand7(dataLines7[0], dataLines7[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flush and release before reading.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Failures skip the send. endLines is still set.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // Throws if the file is missing.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external resolution.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Layout of the sent text.
                                        mySettings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attributes are never visited.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Names only.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Re-escaped.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration passes through.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Explicit end tags.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // After the writer's dispose.
                                    TEXTFILE = output.ToString();

                                    // May be stale.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Errors are swallowed.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion
                                // All seven lines covered. ackFound is unchanged.
                                endLines = true;


                            }

                        }
                        #endregion Try
                        catch
                        {
                        }

                    }
                    // Exactly eight non-empty lines.
                    if (lines.Length == 8)
                    {
                        // Splits happen before the try.
                        dataLines1 = lines[0].Split(':');
                        string[] dataLines2 = lines[1].Split(':');
                        string[] dataLines3 = lines[2].Split(':');
                        string[] dataLines4 = lines[3].Split(':');
                        string[] dataLines5 = lines[4].Split(':');
                        string[] dataLines6 = lines[5].Split(':');
                        string[] dataLines7 = lines[6].Split(':');
                        string[] dataLines8 = lines[7].Split(':');
                        #region Try

                        // An exception on any line drops the batch.
                        try
                        {
                            // The per-line rule for lines[0] to lines[7].
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                                && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                                && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                                || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                                && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                                || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1))
                                && dataLines7[0] != "" && dataLines7[1] != "" && dataLines7[0].Length > 0 && dataLines7[0].Length < 9
                                && ((dataLines7[1].Length == 1 && dataLines7[1] == "R")
                                || (dataLines7[1].Length == 2 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 4 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 6 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 8 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 10 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 12 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 14 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 16 && dataLines7[1] != "R"))
                                && ((dataLines7[0].Length == 3 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 4 && lines[6].IndexOf(":") != -1)
                                || (dataLines7[0].Length == 5 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 6 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 7 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 8 && lines[6].IndexOf(":") != -1))
                                && dataLines8[0] != "" && dataLines8[1] != "" && dataLines8[0].Length > 0 && dataLines8[0].Length < 9
                                && ((dataLines8[1].Length == 1 && dataLines8[1] == "R")
                                || (dataLines8[1].Length == 2 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 4 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 6 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 8 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 10 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 12 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 14 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 16 && dataLines8[1] != "R"))
                                && ((dataLines8[0].Length == 3 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 4 && lines[7].IndexOf(":") != -1)
                                || (dataLines8[0].Length == 5 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 6 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 7 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 8 && lines[7].IndexOf(":") != -1)))

                            {

                                // The shared batch file.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed.
                                try
                                {

                                    #region XMLTextWriter

                                    // Overwrites the file.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    myXmlDoc.Indentation = 2;
                                    // Root for eight commands.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // A builder exception stops the remaining commands. The
                                    // partial document is still sent.
                                    try
                                    {
                                        // Line one.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        // Line two.
                                        createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                        // Line three.
                                        createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                        // Line four.
                                        createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                        // Line five.
                                        createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                        // Line six.
                                        createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                        // Line seven.
                                        createNodeCANCommand7(dataLines7[0], dataLines7[1], myXmlDoc);
                                        // Line eight.
                                        createNodeCANCommand8(dataLines8[0], dataLines8[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flush and release before reading.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Failures skip the send. endLines is still set.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // Throws if the file is missing.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external resolution.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Layout of the sent text.
                                        mySettings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attributes are never visited.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Names only.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Re-escaped.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration passes through.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Explicit end tags.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // After the writer's dispose.
                                    TEXTFILE = output.ToString();

                                    // May be stale.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Errors are swallowed.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion
                                // All eight lines covered. ackFound is unchanged.
                                endLines = true;


                            }

                        }
                        #endregion Try
                        catch
                        {
                        }

                    }
                    // Exactly nine non-empty lines.
                    if (lines.Length == 9)
                    {
                        // Splits happen before the try.
                        dataLines1 = lines[0].Split(':');
                        string[] dataLines2 = lines[1].Split(':');
                        string[] dataLines3 = lines[2].Split(':');
                        string[] dataLines4 = lines[3].Split(':');
                        string[] dataLines5 = lines[4].Split(':');
                        string[] dataLines6 = lines[5].Split(':');
                        string[] dataLines7 = lines[6].Split(':');
                        string[] dataLines8 = lines[7].Split(':');
                        string[] dataLines9 = lines[8].Split(':');
                        #region Try

                        // An exception on any line drops the batch.
                        try
                        {
                            // The per-line rule for lines[0] to lines[8].
                            if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                                && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                                || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                                || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                                && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                                || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                                && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                                && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                                || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                                || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                                && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                                || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                                && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                                && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                                || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                                || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                                && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                                || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                                && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                                && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                                || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                                || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                                && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                                || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                                && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                                && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                                || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                                || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                                && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                                || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                                && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                                && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                                || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                                || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                                && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                                || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1))
                                && dataLines7[0] != "" && dataLines7[1] != "" && dataLines7[0].Length > 0 && dataLines7[0].Length < 9
                                && ((dataLines7[1].Length == 1 && dataLines7[1] == "R")
                                || (dataLines7[1].Length == 2 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 4 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 6 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 8 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 10 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 12 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 14 && dataLines7[1] != "R")
                                || (dataLines7[1].Length == 16 && dataLines7[1] != "R"))
                                && ((dataLines7[0].Length == 3 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 4 && lines[6].IndexOf(":") != -1)
                                || (dataLines7[0].Length == 5 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 6 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 7 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 8 && lines[6].IndexOf(":") != -1))
                                && dataLines8[0] != "" && dataLines8[1] != "" && dataLines8[0].Length > 0 && dataLines8[0].Length < 9
                                && ((dataLines8[1].Length == 1 && dataLines8[1] == "R")
                                || (dataLines8[1].Length == 2 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 4 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 6 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 8 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 10 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 12 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 14 && dataLines8[1] != "R")
                                || (dataLines8[1].Length == 16 && dataLines8[1] != "R"))
                                && ((dataLines8[0].Length == 3 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 4 && lines[7].IndexOf(":") != -1)
                                || (dataLines8[0].Length == 5 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 6 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 7 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 8 && lines[7].IndexOf(":") != -1))
                                && dataLines9[0] != "" && dataLines9[1] != "" && dataLines9[0].Length > 0 && dataLines9[0].Length < 9
                                && ((dataLines9[1].Length == 1 && dataLines9[1] == "R")
                                || (dataLines9[1].Length == 2 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 4 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 6 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 8 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 10 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 12 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 14 && dataLines9[1] != "R")
                                || (dataLines9[1].Length == 16 && dataLines9[1] != "R"))
                                && ((dataLines9[0].Length == 3 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 4 && lines[8].IndexOf(":") != -1)
                                || (dataLines9[0].Length == 5 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 6 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 7 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 8 && lines[8].IndexOf(":") != -1)))

                            {

                                // The shared batch file.
                                string m_Data = Path.Combine
                                      (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                                #region Xml Write
                                // Write errors are swallowed.
                                try
                                {

                                    #region XMLTextWriter

                                    // Overwrites the file.
                                    XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                    // standalone="yes".
                                    myXmlDoc.WriteStartDocument(true);
                                    myXmlDoc.Formatting = Formatting.Indented;
                                    myXmlDoc.Indentation = 2;
                                    // Root for nine commands.
                                    myXmlDoc.WriteStartElement("CAN_Data");
                                    #region Try

                                    // A builder exception stops the remaining commands. The
                                    // partial document is still sent.
                                    try
                                    {
                                        // Line one.
                                        createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                        // Line two.
                                        createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                        // Line three.
                                        createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                        // Line four.
                                        createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                        // Line five.
                                        createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                        // Line six.
                                        createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                        // Line seven.
                                        createNodeCANCommand7(dataLines7[0], dataLines7[1], myXmlDoc);
                                        // Line eight.
                                        createNodeCANCommand8(dataLines8[0], dataLines8[1], myXmlDoc);
                                        // Line nine.
                                        createNodeCANCommand9(dataLines9[0], dataLines9[1], myXmlDoc);
                                    }
                                    catch
                                    {

                                    }
                                    #endregion Try
                                    myXmlDoc.WriteEndElement();
                                    myXmlDoc.WriteEndDocument();
                                    // Flush and release before reading.
                                    myXmlDoc.Close();


                                    #endregion XMLTextWriter
                                }
                                catch
                                {
                                }
                                #endregion Xml Write
                                #region Read XML String
                                // Failures skip the send. endLines is still set.
                                try
                                {
                                    StringBuilder output = new StringBuilder();
                                    // Same file as m_Data.
                                    string fileName = Path.Combine
                                       (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                    FileInfo mtextFile = new FileInfo(fileName);
                                    // Throws if the file is missing.
                                    long dateofFile = mtextFile.Length;
                                    string TEXTFILE;
                                    using (XmlTextReader reader = new XmlTextReader(fileName))
                                    {
                                        // No external resolution.
                                        reader.XmlResolver = null;
                                        XmlWriterSettings mySettings = new XmlWriterSettings();
                                        // Layout of the sent text.
                                        mySettings.Indent = true;
                                        using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                        {
                                            // Attributes are never visited.
                                            while (reader.Read())
                                            {
                                                switch (reader.NodeType)
                                                {
                                                    // Names only.
                                                    case XmlNodeType.Element:
                                                        writer.WriteStartElement(reader.Name);
                                                        break;

                                                    // Re-escaped.
                                                    case XmlNodeType.Text:
                                                        writer.WriteString(reader.Value);
                                                        break;

                                                    case XmlNodeType.ProcessingInstruction:
                                                    // The declaration passes through.
                                                    case XmlNodeType.XmlDeclaration:
                                                        writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                        break;

                                                    case XmlNodeType.Comment:
                                                        writer.WriteComment(reader.Value);
                                                        break;

                                                    case XmlNodeType.EndElement:
                                                        // Explicit end tags.
                                                        writer.WriteFullEndElement();
                                                        break;
                                                    case XmlNodeType.Attribute:
                                                        break;
                                                    case XmlNodeType.EndEntity:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // After the writer's dispose.
                                    TEXTFILE = output.ToString();

                                    // May be stale.
                                    if (clientSocket.Connected == true)
                                    {
                                        #region try to send
                                        try
                                        {
                                            // Errors are swallowed.
                                            Send_Data(clientSocket, TEXTFILE);
                                        }

                                        catch
                                        {
                                        }
                                        #endregion  
                                    }

                                }
                                catch
                                {

                                }
                                #endregion
                                // All nine lines covered. ackFound is unchanged.
                                endLines = true;


                            }

                        }
                        #endregion Try
                        catch
                        {
                        }
                    }
                }
                // Ten or more non-empty lines. Only the first ten are checked and sent. Blank
                // lines were already removed, so "a\n\nb" style gaps do not use up any of the ten.
                if (numberOfLines >= 10)
                {
                    // Cleared before validation, so a rejected batch, a thrown exception or more
                    // than ten lines all leave endLines false.
                    endLines = false;
                    // Ten splits happen before the try. Lines past the tenth are ignored.
                    dataLines1 = lines[0].Split(':');
                    string[] dataLines2 = lines[1].Split(':');
                    string[] dataLines3 = lines[2].Split(':');
                    string[] dataLines4 = lines[3].Split(':');
                    string[] dataLines5 = lines[4].Split(':');
                    string[] dataLines6 = lines[5].Split(':');
                    string[] dataLines7 = lines[6].Split(':');
                    string[] dataLines8 = lines[7].Split(':');
                    string[] dataLines9 = lines[8].Split(':');
                    string[] dataLines10 = lines[9].Split(':');
                    #region Try

                    // An exception on any of the ten lines drops the batch. ackFound then stays
                    // set.
                    try
                    {

                        // The per-line rule for the first ten lines. When it fails, nothing is
                        // sent, ackFound stays true and first stays true.
                        if (dataLines1[0] != "" && dataLines1[1] != "" && dataLines1[0].Length > 0 && dataLines1[0].Length < 9
                        && ((dataLines1[1].Length == 1 && dataLines1[1] == "R")
                        || (dataLines1[1].Length == 2 && dataLines1[1] != "R")
                        || (dataLines1[1].Length == 4 && dataLines1[1] != "R")
                        || (dataLines1[1].Length == 6 && dataLines1[1] != "R")
                        || (dataLines1[1].Length == 8 && dataLines1[1] != "R")
                        || (dataLines1[1].Length == 10 && dataLines1[1] != "R")
                        || (dataLines1[1].Length == 12 && dataLines1[1] != "R")
                        || (dataLines1[1].Length == 14 && dataLines1[1] != "R")
                        || (dataLines1[1].Length == 16 && dataLines1[1] != "R"))
                        && ((dataLines1[0].Length == 3 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 4 && lines[0].IndexOf(":") != -1)
                        || (dataLines1[0].Length == 5 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 6 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 7 && lines[0].IndexOf(":") != -1) || (dataLines1[0].Length == 8 && lines[0].IndexOf(":") != -1))
                        && dataLines2[0] != "" && dataLines2[1] != "" && dataLines2[0].Length > 0 && dataLines2[0].Length < 9
                        && ((dataLines2[1].Length == 1 && dataLines2[1] == "R")
                        || (dataLines2[1].Length == 2 && dataLines2[1] != "R")
                        || (dataLines2[1].Length == 4 && dataLines2[1] != "R")
                        || (dataLines2[1].Length == 6 && dataLines2[1] != "R")
                        || (dataLines2[1].Length == 8 && dataLines2[1] != "R")
                        || (dataLines2[1].Length == 10 && dataLines2[1] != "R")
                        || (dataLines2[1].Length == 12 && dataLines2[1] != "R")
                        || (dataLines2[1].Length == 14 && dataLines2[1] != "R")
                        || (dataLines2[1].Length == 16 && dataLines2[1] != "R"))
                        && ((dataLines2[0].Length == 3 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 4 && lines[1].IndexOf(":") != -1)
                        || (dataLines2[0].Length == 5 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 6 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 7 && lines[1].IndexOf(":") != -1) || (dataLines2[0].Length == 8 && lines[1].IndexOf(":") != -1))
                        && dataLines3[0] != "" && dataLines3[1] != "" && dataLines3[0].Length > 0 && dataLines3[0].Length < 9
                        && ((dataLines3[1].Length == 1 && dataLines3[1] == "R")
                        || (dataLines3[1].Length == 2 && dataLines3[1] != "R")
                        || (dataLines3[1].Length == 4 && dataLines3[1] != "R")
                        || (dataLines3[1].Length == 6 && dataLines3[1] != "R")
                        || (dataLines3[1].Length == 8 && dataLines3[1] != "R")
                        || (dataLines3[1].Length == 10 && dataLines3[1] != "R")
                        || (dataLines3[1].Length == 12 && dataLines3[1] != "R")
                        || (dataLines3[1].Length == 14 && dataLines3[1] != "R")
                        || (dataLines3[1].Length == 16 && dataLines3[1] != "R"))
                        && ((dataLines3[0].Length == 3 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 4 && lines[2].IndexOf(":") != -1)
                        || (dataLines3[0].Length == 5 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 6 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 7 && lines[2].IndexOf(":") != -1) || (dataLines3[0].Length == 8 && lines[2].IndexOf(":") != -1))
                        && dataLines4[0] != "" && dataLines4[1] != "" && dataLines4[0].Length > 0 && dataLines4[0].Length < 9
                        && ((dataLines4[1].Length == 1 && dataLines4[1] == "R")
                        || (dataLines4[1].Length == 2 && dataLines4[1] != "R")
                        || (dataLines4[1].Length == 4 && dataLines4[1] != "R")
                        || (dataLines4[1].Length == 6 && dataLines4[1] != "R")
                        || (dataLines4[1].Length == 8 && dataLines4[1] != "R")
                        || (dataLines4[1].Length == 10 && dataLines4[1] != "R")
                        || (dataLines4[1].Length == 12 && dataLines4[1] != "R")
                        || (dataLines4[1].Length == 14 && dataLines4[1] != "R")
                        || (dataLines4[1].Length == 16 && dataLines4[1] != "R"))
                        && ((dataLines4[0].Length == 3 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 4 && lines[3].IndexOf(":") != -1)
                        || (dataLines4[0].Length == 5 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 6 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 7 && lines[3].IndexOf(":") != -1) || (dataLines4[0].Length == 8 && lines[3].IndexOf(":") != -1))
                        && dataLines5[0] != "" && dataLines5[1] != "" && dataLines5[0].Length > 0 && dataLines5[0].Length < 9
                        && ((dataLines5[1].Length == 1 && dataLines5[1] == "R")
                        || (dataLines5[1].Length == 2 && dataLines5[1] != "R")
                        || (dataLines5[1].Length == 4 && dataLines5[1] != "R")
                        || (dataLines5[1].Length == 6 && dataLines5[1] != "R")
                        || (dataLines5[1].Length == 8 && dataLines5[1] != "R")
                        || (dataLines5[1].Length == 10 && dataLines5[1] != "R")
                        || (dataLines5[1].Length == 12 && dataLines5[1] != "R")
                        || (dataLines5[1].Length == 14 && dataLines5[1] != "R")
                        || (dataLines5[1].Length == 16 && dataLines5[1] != "R"))
                        && ((dataLines5[0].Length == 3 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 4 && lines[4].IndexOf(":") != -1)
                        || (dataLines5[0].Length == 5 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 6 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 7 && lines[4].IndexOf(":") != -1) || (dataLines5[0].Length == 8 && lines[4].IndexOf(":") != -1))
                        && dataLines6[0] != "" && dataLines6[1] != "" && dataLines6[0].Length > 0 && dataLines6[0].Length < 9
                        && ((dataLines6[1].Length == 1 && dataLines6[1] == "R")
                        || (dataLines6[1].Length == 2 && dataLines6[1] != "R")
                        || (dataLines6[1].Length == 4 && dataLines6[1] != "R")
                        || (dataLines6[1].Length == 6 && dataLines6[1] != "R")
                        || (dataLines6[1].Length == 8 && dataLines6[1] != "R")
                        || (dataLines6[1].Length == 10 && dataLines6[1] != "R")
                        || (dataLines6[1].Length == 12 && dataLines6[1] != "R")
                        || (dataLines6[1].Length == 14 && dataLines6[1] != "R")
                        || (dataLines6[1].Length == 16 && dataLines6[1] != "R"))
                        && ((dataLines6[0].Length == 3 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 4 && lines[5].IndexOf(":") != -1)
                        || (dataLines6[0].Length == 5 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 6 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 7 && lines[5].IndexOf(":") != -1) || (dataLines6[0].Length == 8 && lines[5].IndexOf(":") != -1))
                        && dataLines7[0] != "" && dataLines7[1] != "" && dataLines7[0].Length > 0 && dataLines7[0].Length < 9
                        && ((dataLines7[1].Length == 1 && dataLines7[1] == "R")
                        || (dataLines7[1].Length == 2 && dataLines7[1] != "R")
                        || (dataLines7[1].Length == 4 && dataLines7[1] != "R")
                        || (dataLines7[1].Length == 6 && dataLines7[1] != "R")
                        || (dataLines7[1].Length == 8 && dataLines7[1] != "R")
                        || (dataLines7[1].Length == 10 && dataLines7[1] != "R")
                        || (dataLines7[1].Length == 12 && dataLines7[1] != "R")
                        || (dataLines7[1].Length == 14 && dataLines7[1] != "R")
                        || (dataLines7[1].Length == 16 && dataLines7[1] != "R"))
                        && ((dataLines7[0].Length == 3 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 4 && lines[6].IndexOf(":") != -1)
                        || (dataLines7[0].Length == 5 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 6 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 7 && lines[6].IndexOf(":") != -1) || (dataLines7[0].Length == 8 && lines[6].IndexOf(":") != -1))
                        && dataLines8[0] != "" && dataLines8[1] != "" && dataLines8[0].Length > 0 && dataLines8[0].Length < 9
                        && ((dataLines8[1].Length == 1 && dataLines8[1] == "R")
                        || (dataLines8[1].Length == 2 && dataLines8[1] != "R")
                        || (dataLines8[1].Length == 4 && dataLines8[1] != "R")
                        || (dataLines8[1].Length == 6 && dataLines8[1] != "R")
                        || (dataLines8[1].Length == 8 && dataLines8[1] != "R")
                        || (dataLines8[1].Length == 10 && dataLines8[1] != "R")
                        || (dataLines8[1].Length == 12 && dataLines8[1] != "R")
                        || (dataLines8[1].Length == 14 && dataLines8[1] != "R")
                        || (dataLines8[1].Length == 16 && dataLines8[1] != "R"))
                        && ((dataLines8[0].Length == 3 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 4 && lines[7].IndexOf(":") != -1)
                        || (dataLines8[0].Length == 5 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 6 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 7 && lines[7].IndexOf(":") != -1) || (dataLines8[0].Length == 8 && lines[7].IndexOf(":") != -1))
                        && dataLines9[0] != "" && dataLines9[1] != "" && dataLines9[0].Length > 0 && dataLines9[0].Length < 9
                        && ((dataLines9[1].Length == 1 && dataLines9[1] == "R")
                        || (dataLines9[1].Length == 2 && dataLines9[1] != "R")
                        || (dataLines9[1].Length == 4 && dataLines9[1] != "R")
                        || (dataLines9[1].Length == 6 && dataLines9[1] != "R")
                        || (dataLines9[1].Length == 8 && dataLines9[1] != "R")
                        || (dataLines9[1].Length == 10 && dataLines9[1] != "R")
                        || (dataLines9[1].Length == 12 && dataLines9[1] != "R")
                        || (dataLines9[1].Length == 14 && dataLines9[1] != "R")
                        || (dataLines9[1].Length == 16 && dataLines9[1] != "R"))
                        && ((dataLines9[0].Length == 3 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 4 && lines[8].IndexOf(":") != -1)
                        || (dataLines9[0].Length == 5 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 6 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 7 && lines[8].IndexOf(":") != -1) || (dataLines9[0].Length == 8 && lines[8].IndexOf(":") != -1))
                        && dataLines10[0] != "" && dataLines10[1] != "" && dataLines10[0].Length > 0 && dataLines10[0].Length < 9
                        && ((dataLines10[1].Length == 1 && dataLines10[1] == "R")
                        || (dataLines10[1].Length == 2 && dataLines10[1] != "R")
                        || (dataLines10[1].Length == 4 && dataLines10[1] != "R")
                        || (dataLines10[1].Length == 6 && dataLines10[1] != "R")
                        || (dataLines10[1].Length == 8 && dataLines10[1] != "R")
                        || (dataLines10[1].Length == 10 && dataLines10[1] != "R")
                        || (dataLines10[1].Length == 12 && dataLines10[1] != "R")
                        || (dataLines10[1].Length == 14 && dataLines10[1] != "R")
                        || (dataLines10[1].Length == 16 && dataLines10[1] != "R"))
                        && ((dataLines10[0].Length == 3 && lines[9].IndexOf(":") != -1) || (dataLines10[0].Length == 4 && lines[9].IndexOf(":") != -1)
                        || (dataLines10[0].Length == 5 && lines[9].IndexOf(":") != -1) || (dataLines10[0].Length == 6 && lines[9].IndexOf(":") != -1) || (dataLines10[0].Length == 7 && lines[9].IndexOf(":") != -1) || (dataLines10[0].Length == 8 && lines[9].IndexOf(":") != -1)))

                        {

                            // The shared batch file.
                            string m_Data = Path.Combine
                                  (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
                            #region Xml Write
                            // Write errors are swallowed.
                            try
                            {

                                #region XMLTextWriter

                                // Overwrites the file.
                                XmlTextWriter myXmlDoc = new XmlTextWriter(m_Data, System.Text.Encoding.UTF8);

                                // standalone="yes".
                                myXmlDoc.WriteStartDocument(true);
                                myXmlDoc.Formatting = Formatting.Indented;
                                myXmlDoc.Indentation = 2;
                                // Root for ten commands, the most one document carries.
                                myXmlDoc.WriteStartElement("CAN_Data");
                                #region Try

                                // A builder exception stops the remaining commands. The partial
                                // document is still sent.
                                try
                                {
                                    // Line one.
                                    createNodeCANCommand1(dataLines1[0], dataLines1[1], myXmlDoc);
                                    // Line two.
                                    createNodeCANCommand2(dataLines2[0], dataLines2[1], myXmlDoc);
                                    // Line three.
                                    createNodeCANCommand3(dataLines3[0], dataLines3[1], myXmlDoc);
                                    // Line four.
                                    createNodeCANCommand4(dataLines4[0], dataLines4[1], myXmlDoc);
                                    // Line five.
                                    createNodeCANCommand5(dataLines5[0], dataLines5[1], myXmlDoc);
                                    // Line six.
                                    createNodeCANCommand6(dataLines6[0], dataLines6[1], myXmlDoc);
                                    // Line seven.
                                    createNodeCANCommand7(dataLines7[0], dataLines7[1], myXmlDoc);
                                    // Line eight.
                                    createNodeCANCommand8(dataLines8[0], dataLines8[1], myXmlDoc);
                                    // Line nine.
                                    createNodeCANCommand9(dataLines9[0], dataLines9[1], myXmlDoc);
                                    // Line ten.
                                    createNodeCANCommand10(dataLines10[0], dataLines10[1], myXmlDoc);
                                }
                                catch
                                {

                                }
                                #endregion Try
                                myXmlDoc.WriteEndElement();
                                myXmlDoc.WriteEndDocument();
                                // Flush and release before reading.
                                myXmlDoc.Close();


                                #endregion XMLTextWriter
                            }
                            catch
                            {
                            }
                            #endregion Xml Write
                            #region Read XML String
                            // Failures skip the send. The flag changes below still happen.
                            try
                            {
                                StringBuilder output = new StringBuilder();
                                // Same file as m_Data.
                                string fileName = Path.Combine
                                   (AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");

                                FileInfo mtextFile = new FileInfo(fileName);
                                // Throws if the file is missing.
                                long dateofFile = mtextFile.Length;
                                string TEXTFILE;
                                using (XmlTextReader reader = new XmlTextReader(fileName))
                                {
                                    // No external resolution.
                                    reader.XmlResolver = null;
                                    XmlWriterSettings mySettings = new XmlWriterSettings();
                                    // Layout of the sent text.
                                    mySettings.Indent = true;
                                    using (XmlWriter writer = XmlWriter.Create(output, mySettings))
                                    {
                                        // Attributes are never visited.
                                        while (reader.Read())
                                        {
                                            switch (reader.NodeType)
                                            {
                                                // Names only.
                                                case XmlNodeType.Element:
                                                    writer.WriteStartElement(reader.Name);
                                                    break;

                                                // Re-escaped.
                                                case XmlNodeType.Text:
                                                    writer.WriteString(reader.Value);
                                                    break;

                                                case XmlNodeType.ProcessingInstruction:
                                                // The declaration passes through.
                                                case XmlNodeType.XmlDeclaration:
                                                    writer.WriteProcessingInstruction(reader.Name, reader.Value);
                                                    break;

                                                case XmlNodeType.Comment:
                                                    writer.WriteComment(reader.Value);
                                                    break;

                                                case XmlNodeType.EndElement:
                                                    // Explicit end tags.
                                                    writer.WriteFullEndElement();
                                                    break;
                                                case XmlNodeType.Attribute:
                                                    break;
                                                case XmlNodeType.EndEntity:
                                                    break;
                                            }
                                        }
                                    }
                                }

                                // After the writer's dispose.
                                TEXTFILE = output.ToString();

                                // May be stale.
                                if (clientSocket.Connected == true)
                                {
                                    #region try to send
                                    try
                                    {
                                        // Errors are swallowed.
                                        Send_Data(clientSocket, TEXTFILE);
                                    }

                                    catch
                                    {
                                    }
                                    #endregion  
                                }

                            }
                            catch
                            {

                            }
                            #endregion

                            // Exactly ten lines means nothing is left over. With eleven or more,
                            // endLines stays false from the reset above.
                            if (numberOfLines == 10)
                            {
                                endLines = true;
                            }
                            // Only this ten-line path clears ackFound. The next stage-two send
                            // waits until ackFound is true again. It is cleared even when
                            // Connected was false or Send_Data threw.
                            ackFound = false;

                        }

                    }
                    #endregion Try
                    catch
                    {
                    }
                }


            }
        }
        #endregion
    }
}
