using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Xml;
using System.IO;
using System.Windows.Forms;
namespace calvoTor
{
public partial class Transceiver
{
/// <summary>
/// Handles one acknowledgment by sending the next batch of lines from DataSent: ten lines starting
/// at index compteur1, or the final lineNumber % 10 lines once compteur1 reaches that remainder.
/// This method only reads compteur1, so successive calls send the same batch unless compteur1
/// changes between them.
/// </summary>
public void FireAcknowledgmentReceived(Socket clientSocket)
{
// Blank lines are dropped by RemoveEmptyEntries, so lineNumber and compteur1 count non-empty lines
// only. Both "\r\n" and "\n" endings are accepted.
string[] Data_Send_Lines = DataSent.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
string[] DataF;
// Holds the trailing lines that do not fill a group of ten, for example 3 for lineNumber 23. When
// lineNumber is a multiple of ten it has length 0, and none of the remainder branches below runs.
DataF = new string[(lineNumber % 10)];
int flagged;
// Snapshot of compteur1 used as the first index of the ten-line batch.
flagged = compteur1;
int i;
bool flag;
flag = false;
// Picks full batch or remainder. Example with lineNumber 23 (remainder 3, remainder start 20):
// compteur1 0 or 10 sends ten lines, and compteur1 20 falls to the else branch. With lineNumber 7,
// 7 / 10 is 0, so the else branch always runs. With lineNumber 0 and compteur1 0 the else branch
// runs with nothing to send.
if ((lineNumber % 10 == 0 || lineNumber / 10 != 0) && compteur1 != lineNumber - (lineNumber % 10))
{
// Ten consecutive indexes, compteur1 through compteur1 + 9. All ten must lie below the number of
// non-empty lines.
int a = flagged;
int b = flagged + 1;
int c = flagged + 2;
int d = flagged + 3;
int e = flagged + 4;
int f = flagged + 5;
int g = flagged + 6;
int h = flagged + 7;
int i2 = flagged + 8;
int j = flagged + 9;
// These ten indexes are read before the try below, so if DataSent holds fewer than compteur1 + 10
// non-empty lines the IndexOutOfRangeException goes to the caller rather than being swallowed.
string[] t1 = Data_Send_Lines[a].Split(':');
string[] t2 = Data_Send_Lines[b].Split(':');
string[] t3 = Data_Send_Lines[c].Split(':');
string[] t4 = Data_Send_Lines[d].Split(':');
string[] t5 = Data_Send_Lines[e].Split(':');
string[] t6 = Data_Send_Lines[f].Split(':');
string[] t7 = Data_Send_Lines[g].Split(':');
string[] t8 = Data_Send_Lines[h].Split(':');
string[] t9 = Data_Send_Lines[i2].Split(':');
string[] t10 = Data_Send_Lines[j].Split(':');
// A line without ':' has no t[1], so reading it throws and this try drops the whole batch. In that
// case no file is written, nothing is sent, and endLines stays unchanged.
try
{
// A line passes when its identifier has 3 or 4 characters and its data is a lone R or has an even
// length from 2 to 16, or when its identifier has 5 to 8 characters. Only the parts before and
// after the first ':' are used, so a second colon and anything after it are ignored.
if (t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8))
{
if (Data_Send_Lines[a].IndexOf(":") != -1)
{
if (t2[0] != "" && t2[1] != "" && t2[0].Length > 0 && t2[0].Length < 9 && ((t2[1].Length == 1 && t2[1] == "R" || t2[1].Length == 2 || t2[1].Length == 4 || t2[1].Length == 6 || t2[1].Length == 8 || t2[1].Length == 10 || t2[1].Length == 12 || t2[1].Length == 14 || t2[1].Length == 16) && (t2[0].Length == 3 || t2[0].Length == 4)) || (t2[0].Length == 5 || t2[0].Length == 6 || t2[0].Length == 7 || t2[0].Length == 8))
{
if (Data_Send_Lines[b].IndexOf(":") != -1)
{
if (t3[0] != "" && t3[1] != "" && t3[0].Length > 0 && t3[0].Length < 9 && ((t3[1].Length == 1 && t3[1] == "R" || t3[1].Length == 2 || t3[1].Length == 4 || t3[1].Length == 6 || t3[1].Length == 8 || t3[1].Length == 10 || t3[1].Length == 12 || t3[1].Length == 14 || t3[1].Length == 16) && (t3[0].Length == 3 || t3[0].Length == 4)) || (t3[0].Length == 5 || t3[0].Length == 6 || t3[0].Length == 7 || t3[0].Length == 8))
{
if (Data_Send_Lines[c].IndexOf(":") != -1)
{
if (t4[0] != "" && t4[1] != "" && t4[0].Length > 0 && t4[0].Length < 9 && ((t4[1].Length == 1 && t4[1] == "R" || t4[1].Length == 2 || t4[1].Length == 4 || t4[1].Length == 6 || t4[1].Length == 8 || t4[1].Length == 10 || t4[1].Length == 12 || t4[1].Length == 14 || t4[1].Length == 16) && (t4[0].Length == 3 || t4[0].Length == 4)) || (t4[0].Length == 5 || t4[0].Length == 6 || t4[0].Length == 7 || t4[0].Length == 8))
{
if (Data_Send_Lines[d].IndexOf(":") != -1)
{
if (t5[0] != "" && t5[1] != "" && t5[0].Length > 0 && t5[0].Length < 9 && ((t5[1].Length == 1 && t5[1] == "R" || t5[1].Length == 2 || t5[1].Length == 4 || t5[1].Length == 6 || t5[1].Length == 8 || t5[1].Length == 10 || t5[1].Length == 12 || t5[1].Length == 14 || t5[1].Length == 16) && (t5[0].Length == 3 || t5[0].Length == 4)) || (t5[0].Length == 5 || t5[0].Length == 6 || t5[0].Length == 7 || t5[0].Length == 8))
{
if (Data_Send_Lines[e].IndexOf(":") != -1)
{
if (t6[0] != "" && t6[1] != "" && t6[0].Length > 0 && t6[0].Length < 9 && ((t6[1].Length == 1 && t6[1] == "R" || t6[1].Length == 2 || t6[1].Length == 4 || t6[1].Length == 6 || t6[1].Length == 8 || t6[1].Length == 10 || t6[1].Length == 12 || t6[1].Length == 14 || t6[1].Length == 16) && (t6[0].Length == 3 || t6[0].Length == 4)) || (t6[0].Length == 5 || t6[0].Length == 6 || t6[0].Length == 7 || t6[0].Length == 8))
{
if (Data_Send_Lines[f].IndexOf(":") != -1)
{
if (t7[0] != "" && t7[1] != "" && t7[0].Length > 0 && t7[0].Length < 9 && ((t7[1].Length == 1 && t7[1] == "R" || t7[1].Length == 2 || t7[1].Length == 4 || t7[1].Length == 6 || t7[1].Length == 8 || t7[1].Length == 10 || t7[1].Length == 12 || t7[1].Length == 14 || t7[1].Length == 16) && (t7[0].Length == 3 || t7[0].Length == 4)) || (t7[0].Length == 5 || t7[0].Length == 6 || t7[0].Length == 7 || t7[0].Length == 8))
{
if (Data_Send_Lines[g].IndexOf(":") != -1)
{
if (t8[0] != "" && t8[1] != "" && t8[0].Length > 0 && t8[0].Length < 9 && ((t8[1].Length == 1 && t8[1] == "R" || t8[1].Length == 2 || t8[1].Length == 4 || t8[1].Length == 6 || t8[1].Length == 8 || t8[1].Length == 10 || t8[1].Length == 12 || t8[1].Length == 14 || t8[1].Length == 16) && (t8[0].Length == 3 || t8[0].Length == 4)) || (t8[0].Length == 5 || t8[0].Length == 6 || t8[0].Length == 7 || t8[0].Length == 8))
{
if (Data_Send_Lines[h].IndexOf(":") != -1)
{
if (t9[0] != "" && t9[1] != "" && t9[0].Length > 0 && t9[0].Length < 9 && ((t9[1].Length == 1 && t9[1] == "R" || t9[1].Length == 2 || t9[1].Length == 4 || t9[1].Length == 6 || t9[1].Length == 8 || t9[1].Length == 10 || t9[1].Length == 12 || t9[1].Length == 14 || t9[1].Length == 16) && (t9[0].Length == 3 || t9[0].Length == 4)) || (t9[0].Length == 5 || t9[0].Length == 6 || t9[0].Length == 7 || t9[0].Length == 8))
{
if (Data_Send_Lines[i2].IndexOf(":") != -1)
{
if ((t10[0] != "" && t10[1] != "" && t10[0].Length > 0 && t10[0].Length < 9 && ((t10[1].Length == 1 && t10[1] == "R" || t10[1].Length == 2 || t10[1].Length == 4 || t10[1].Length == 6 || t10[1].Length == 8 || t10[1].Length == 10 || t10[1].Length == 12 || t10[1].Length == 14 || t10[1].Length == 16) && (t10[0].Length == 3 || t10[0].Length == 4)) || (t10[0].Length == 5 || t10[0].Length == 6 || t10[0].Length == 7 || t10[0].Length == 8)) && Data_Send_Lines[j].IndexOf(":") != -1)
{
// Every batch, full or remainder, writes this same file in the application's base directory, so
// each call replaces the previous batch's content.
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
// This creates or truncates the file. If it throws, for example because the file is locked, the
// read step below still runs and sends whatever file is already there from an earlier batch.
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
// If one node call throws, the nodes after it are skipped, but the root is still closed and the
// file saved. A batch with fewer elements is then sent.
try
{
// The call order sets the element order in the message, which matches the line order from
// compteur1 to compteur1 + 9.
createNodeCANCommand1(t1[0], t1[1], writer);
createNodeCANCommand2(t2[0], t2[1], writer);
createNodeCANCommand3(t3[0], t3[1], writer);
createNodeCANCommand4(t4[0], t4[1], writer);
createNodeCANCommand5(t5[0], t5[1], writer);
createNodeCANCommand6(t6[0], t6[1], writer);
createNodeCANCommand7(t7[0], t7[1], writer);
createNodeCANCommand8(t8[0], t8[1], writer);
createNodeCANCommand9(t9[0], t9[1], writer);
createNodeCANCommand10(t10[0], t10[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
// Close flushes and releases the file, and it has to happen before the file is reopened for
// reading below; otherwise the reader finds it locked or incomplete.
writer.Close();
}
catch { }
// This runs whether or not the write step above succeeded.
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
// With DTDs prohibited, a DOCTYPE in the file makes Read throw. The outer catch then skips the
// send.
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
// Whitespace nodes from the indented file match no case in the switch and are dropped. The layout
// of the sent text therefore comes from this setting alone.
settings.Indent = true; // Enable pretty printing
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
// Only element names, text, comments, declarations and processing instructions are copied. The
// reader is never moved onto attributes, so element attributes are not carried into resultString.
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
// The declaration is copied as a processing instruction named xml whose value is the version,
// encoding and standalone text read from the file.
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
// This always writes a separate closing tag rather than the self-closing form.
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
// Connected reflects the last socket operation, so a peer that has already dropped can still read
// true here. Any exception from Send_Data is swallowed.
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// This batch was the last full group only when lineNumber is exactly compteur1 + 10. For example,
// lineNumber 20 with compteur1 10 stops, while lineNumber 23 with compteur1 10 leaves three lines
// for the remainder branch. The flag is set even if writing, reading or sending failed above,
// because those failures are caught.
if (lineNumber == compteur1 + 10)
{
// SET TO STOP
endLines = true;
}
flag = true;
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
}
catch { }
}
else
{
// The remainder is sent only while compteur1 is below lineNumber. Once compteur1 reaches or passes
// it, this call does nothing.
if (compteur1 < lineNumber)
{
for (i = 0; i < lineNumber % 10; i++)
{
// Copies the lines from the remainder start onward. With lineNumber 23 and i from 0 to 2, that is
// indexes 20, 21 and 22.
DataF[i] = Data_Send_Lines[lineNumber - (lineNumber % 10) + i];
}
// DataF.Length is fixed above, so exactly one of the size branches from 1 to 9 runs.
if (DataF.Length == 1)
{
string[] t1 = DataF[0].Split(':');
try
{
// Same line rule as the full batch. The ':' test on DataF[0] sits outside the parentheses, so it
// applies to both forms of the rule. Once this passes, endLines is set even if writing or sending
// fails, because those failures are caught.
if ((t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8)) && DataF[0].IndexOf(":") != -1)
{
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
try
{
createNodeCANCommand1(t1[0], t1[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
writer.Close();
}
catch { }
// Runs even when the write step failed, so it can send a file left by an earlier batch.
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
settings.Indent = true; // Enable pretty printing
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// SET TO STOP
endLines = true;
}
}
catch { }
}
// Remainder of two. For example, lineNumber 12 sends lines 10 and 11. Both lines must pass, or
// nothing is written and endLines stays unchanged.
if (DataF.Length == 2)
{
string[] t1 = DataF[0].Split(':');
string[] t2 = DataF[1].Split(':');
// Any line without ':' throws at t[1], and this catch abandons the remainder without setting
// endLines.
try
{
if ((t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8)) && DataF[0].IndexOf(":") != -1)
{
if ((t2[0] != "" && t2[1] != "" && t2[0].Length > 0 && t2[0].Length < 9 && ((t2[1].Length == 1 && t2[1] == "R" || t2[1].Length == 2 || t2[1].Length == 4 || t2[1].Length == 6 || t2[1].Length == 8 || t2[1].Length == 10 || t2[1].Length == 12 || t2[1].Length == 14 || t2[1].Length == 16) && (t2[0].Length == 3 || t2[0].Length == 4)) || (t2[0].Length == 5 || t2[0].Length == 6 || t2[0].Length == 7 || t2[0].Length == 8)) && DataF[1].IndexOf(":") != -1)
{
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
try
{
createNodeCANCommand1(t1[0], t1[1], writer);
createNodeCANCommand2(t2[0], t2[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
writer.Close();
}
catch { }
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
settings.Indent = true; // Enable pretty printing
// The indent setting and the node switch below behave the same as in the full-batch copy, so
// attributes and source whitespace are not carried over.
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// SET TO STOP
endLines = true;
}
}
}
catch { }
}
// Remainder of three. For example, lineNumber 23 sends lines 20 to 22 once compteur1 is 20.
if (DataF.Length == 3)
{
string[] t1 = DataF[0].Split(':');
string[] t2 = DataF[1].Split(':');
string[] t3 = DataF[2].Split(':');
try
{
if ((t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8)) && DataF[0].IndexOf(":") != -1)
{
if ((t2[0] != "" && t2[1] != "" && t2[0].Length > 0 && t2[0].Length < 9 && ((t2[1].Length == 1 && t2[1] == "R" || t2[1].Length == 2 || t2[1].Length == 4 || t2[1].Length == 6 || t2[1].Length == 8 || t2[1].Length == 10 || t2[1].Length == 12 || t2[1].Length == 14 || t2[1].Length == 16) && (t2[0].Length == 3 || t2[0].Length == 4)) || (t2[0].Length == 5 || t2[0].Length == 6 || t2[0].Length == 7 || t2[0].Length == 8)) && DataF[1].IndexOf(":") != -1)
{
if ((t3[0] != "" && t3[1] != "" && t3[0].Length > 0 && t3[0].Length < 9 && ((t3[1].Length == 1 && t3[1] == "R" || t3[1].Length == 2 || t3[1].Length == 4 || t3[1].Length == 6 || t3[1].Length == 8 || t3[1].Length == 10 || t3[1].Length == 12 || t3[1].Length == 14 || t3[1].Length == 16) && (t3[0].Length == 3 || t3[0].Length == 4)) || (t3[0].Length == 5 || t3[0].Length == 6 || t3[0].Length == 7 || t3[0].Length == 8)) && DataF[2].IndexOf(":") != -1)
{
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
try
{
createNodeCANCommand1(t1[0], t1[1], writer);
createNodeCANCommand2(t2[0], t2[1], writer);
createNodeCANCommand3(t3[0], t3[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
writer.Close();
}
catch { }
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
settings.Indent = true; // Enable pretty printing
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// SET TO STOP
endLines = true;
}
}
}
}
catch { }
}
// Remainder of four. For example, lineNumber 14 sends lines 10 to 13.
if (DataF.Length == 4)
{
string[] t1 = DataF[0].Split(':');
string[] t2 = DataF[1].Split(':');
string[] t3 = DataF[2].Split(':');
string[] t4 = DataF[3].Split(':');
try
{
if ((t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8)) && DataF[0].IndexOf(":") != -1)
{
if ((t2[0] != "" && t2[1] != "" && t2[0].Length > 0 && t2[0].Length < 9 && ((t2[1].Length == 1 && t2[1] == "R" || t2[1].Length == 2 || t2[1].Length == 4 || t2[1].Length == 6 || t2[1].Length == 8 || t2[1].Length == 10 || t2[1].Length == 12 || t2[1].Length == 14 || t2[1].Length == 16) && (t2[0].Length == 3 || t2[0].Length == 4)) || (t2[0].Length == 5 || t2[0].Length == 6 || t2[0].Length == 7 || t2[0].Length == 8)) && DataF[1].IndexOf(":") != -1)
{
if ((t3[0] != "" && t3[1] != "" && t3[0].Length > 0 && t3[0].Length < 9 && ((t3[1].Length == 1 && t3[1] == "R" || t3[1].Length == 2 || t3[1].Length == 4 || t3[1].Length == 6 || t3[1].Length == 8 || t3[1].Length == 10 || t3[1].Length == 12 || t3[1].Length == 14 || t3[1].Length == 16) && (t3[0].Length == 3 || t3[0].Length == 4)) || (t3[0].Length == 5 || t3[0].Length == 6 || t3[0].Length == 7 || t3[0].Length == 8)) && DataF[2].IndexOf(":") != -1)
{
if ((t4[0] != "" && t4[1] != "" && t4[0].Length > 0 && t4[0].Length < 9 && ((t4[1].Length == 1 && t4[1] == "R" || t4[1].Length == 2 || t4[1].Length == 4 || t4[1].Length == 6 || t4[1].Length == 8 || t4[1].Length == 10 || t4[1].Length == 12 || t4[1].Length == 14 || t4[1].Length == 16) && (t4[0].Length == 3 || t4[0].Length == 4)) || (t4[0].Length == 5 || t4[0].Length == 6 || t4[0].Length == 7 || t4[0].Length == 8)) && DataF[3].IndexOf(":") != -1)
{
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
try
{
createNodeCANCommand1(t1[0], t1[1], writer);
createNodeCANCommand2(t2[0], t2[1], writer);
createNodeCANCommand3(t3[0], t3[1], writer);
createNodeCANCommand4(t4[0], t4[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
writer.Close();
}
catch { }
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
settings.Indent = true; // Enable pretty printing
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// SET TO STOP
endLines = true;
}
}
}
}
}
catch { }
}
// Remainder of five. For example, lineNumber 5 sends lines 0 to 4, since with fewer than ten lines
// this branch handles everything.
if (DataF.Length == 5)
{
string[] t1 = DataF[0].Split(':');
string[] t2 = DataF[1].Split(':');
string[] t3 = DataF[2].Split(':');
string[] t4 = DataF[3].Split(':');
string[] t5 = DataF[4].Split(':');
try
{
if ((t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8)) && DataF[0].IndexOf(":") != -1)
{
if ((t2[0] != "" && t2[1] != "" && t2[0].Length > 0 && t2[0].Length < 9 && ((t2[1].Length == 1 && t2[1] == "R" || t2[1].Length == 2 || t2[1].Length == 4 || t2[1].Length == 6 || t2[1].Length == 8 || t2[1].Length == 10 || t2[1].Length == 12 || t2[1].Length == 14 || t2[1].Length == 16) && (t2[0].Length == 3 || t2[0].Length == 4)) || (t2[0].Length == 5 || t2[0].Length == 6 || t2[0].Length == 7 || t2[0].Length == 8)) && DataF[1].IndexOf(":") != -1)
{
if ((t3[0] != "" && t3[1] != "" && t3[0].Length > 0 && t3[0].Length < 9 && ((t3[1].Length == 1 && t3[1] == "R" || t3[1].Length == 2 || t3[1].Length == 4 || t3[1].Length == 6 || t3[1].Length == 8 || t3[1].Length == 10 || t3[1].Length == 12 || t3[1].Length == 14 || t3[1].Length == 16) && (t3[0].Length == 3 || t3[0].Length == 4)) || (t3[0].Length == 5 || t3[0].Length == 6 || t3[0].Length == 7 || t3[0].Length == 8)) && DataF[2].IndexOf(":") != -1)
{
if ((t4[0] != "" && t4[1] != "" && t4[0].Length > 0 && t4[0].Length < 9 && ((t4[1].Length == 1 && t4[1] == "R" || t4[1].Length == 2 || t4[1].Length == 4 || t4[1].Length == 6 || t4[1].Length == 8 || t4[1].Length == 10 || t4[1].Length == 12 || t4[1].Length == 14 || t4[1].Length == 16) && (t4[0].Length == 3 || t4[0].Length == 4)) || (t4[0].Length == 5 || t4[0].Length == 6 || t4[0].Length == 7 || t4[0].Length == 8)) && DataF[3].IndexOf(":") != -1)
{
if ((t5[0] != "" && t5[1] != "" && t5[0].Length > 0 && t5[0].Length < 9 && ((t5[1].Length == 1 && t5[1] == "R" || t5[1].Length == 2 || t5[1].Length == 4 || t5[1].Length == 6 || t5[1].Length == 8 || t5[1].Length == 10 || t5[1].Length == 12 || t5[1].Length == 14 || t5[1].Length == 16) && (t5[0].Length == 3 || t5[0].Length == 4)) || (t5[0].Length == 5 || t5[0].Length == 6 || t5[0].Length == 7 || t5[0].Length == 8)) && DataF[4].IndexOf(":") != -1)
{
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
try
{
createNodeCANCommand1(t1[0], t1[1], writer);
createNodeCANCommand2(t2[0], t2[1], writer);
createNodeCANCommand3(t3[0], t3[1], writer);
createNodeCANCommand4(t4[0], t4[1], writer);
createNodeCANCommand5(t5[0], t5[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
writer.Close();
}
catch { }
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
settings.Indent = true; // Enable pretty printing
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// SET TO STOP
endLines = true;
}
}
}
}
}
}
catch { }
}
// Remainder of six. For example, lineNumber 26 sends lines 20 to 25.
if (DataF.Length == 6)
{
string[] t1 = DataF[0].Split(':');
string[] t2 = DataF[1].Split(':');
string[] t3 = DataF[2].Split(':');
string[] t4 = DataF[3].Split(':');
string[] t5 = DataF[4].Split(':');
string[] t6 = DataF[5].Split(':');
try
{
if ((t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8)) && DataF[0].IndexOf(":") != -1)
{
if ((t2[0] != "" && t2[1] != "" && t2[0].Length > 0 && t2[0].Length < 9 && ((t2[1].Length == 1 && t2[1] == "R" || t2[1].Length == 2 || t2[1].Length == 4 || t2[1].Length == 6 || t2[1].Length == 8 || t2[1].Length == 10 || t2[1].Length == 12 || t2[1].Length == 14 || t2[1].Length == 16) && (t2[0].Length == 3 || t2[0].Length == 4)) || (t2[0].Length == 5 || t2[0].Length == 6 || t2[0].Length == 7 || t2[0].Length == 8)) && DataF[1].IndexOf(":") != -1)
{
if ((t3[0] != "" && t3[1] != "" && t3[0].Length > 0 && t3[0].Length < 9 && ((t3[1].Length == 1 && t3[1] == "R" || t3[1].Length == 2 || t3[1].Length == 4 || t3[1].Length == 6 || t3[1].Length == 8 || t3[1].Length == 10 || t3[1].Length == 12 || t3[1].Length == 14 || t3[1].Length == 16) && (t3[0].Length == 3 || t3[0].Length == 4)) || (t3[0].Length == 5 || t3[0].Length == 6 || t3[0].Length == 7 || t3[0].Length == 8)) && DataF[2].IndexOf(":") != -1)
{
if ((t4[0] != "" && t4[1] != "" && t4[0].Length > 0 && t4[0].Length < 9 && ((t4[1].Length == 1 && t4[1] == "R" || t4[1].Length == 2 || t4[1].Length == 4 || t4[1].Length == 6 || t4[1].Length == 8 || t4[1].Length == 10 || t4[1].Length == 12 || t4[1].Length == 14 || t4[1].Length == 16) && (t4[0].Length == 3 || t4[0].Length == 4)) || (t4[0].Length == 5 || t4[0].Length == 6 || t4[0].Length == 7 || t4[0].Length == 8)) && DataF[3].IndexOf(":") != -1)
{
if ((t5[0] != "" && t5[1] != "" && t5[0].Length > 0 && t5[0].Length < 9 && ((t5[1].Length == 1 && t5[1] == "R" || t5[1].Length == 2 || t5[1].Length == 4 || t5[1].Length == 6 || t5[1].Length == 8 || t5[1].Length == 10 || t5[1].Length == 12 || t5[1].Length == 14 || t5[1].Length == 16) && (t5[0].Length == 3 || t5[0].Length == 4)) || (t5[0].Length == 5 || t5[0].Length == 6 || t5[0].Length == 7 || t5[0].Length == 8)) && DataF[4].IndexOf(":") != -1)
{
if ((t6[0] != "" && t6[1] != "" && t6[0].Length > 0 && t6[0].Length < 9 && ((t6[1].Length == 1 && t6[1] == "R" || t6[1].Length == 2 || t6[1].Length == 4 || t6[1].Length == 6 || t6[1].Length == 8 || t6[1].Length == 10 || t6[1].Length == 12 || t6[1].Length == 14 || t6[1].Length == 16) && (t6[0].Length == 3 || t6[0].Length == 4)) || (t6[0].Length == 5 || t6[0].Length == 6 || t6[0].Length == 7 || t6[0].Length == 8)) && DataF[5].IndexOf(":") != -1)
{
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
try
{
createNodeCANCommand1(t1[0], t1[1], writer);
createNodeCANCommand2(t2[0], t2[1], writer);
createNodeCANCommand3(t3[0], t3[1], writer);
createNodeCANCommand4(t4[0], t4[1], writer);
createNodeCANCommand5(t5[0], t5[1], writer);
createNodeCANCommand6(t6[0], t6[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
writer.Close();
}
catch { }
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
settings.Indent = true; // Enable pretty printing
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// SET TO STOP
endLines = true;
}
}
}
}
}
}
}
catch { }
}
// Remainder of seven. For example, lineNumber 17 sends lines 10 to 16.
if (DataF.Length == 7)
{
string[] t1 = DataF[0].Split(':');
string[] t2 = DataF[1].Split(':');
string[] t3 = DataF[2].Split(':');
string[] t4 = DataF[3].Split(':');
string[] t5 = DataF[4].Split(':');
string[] t6 = DataF[5].Split(':');
string[] t7 = DataF[6].Split(':');
try
{
if ((t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8)) && DataF[0].IndexOf(":") != -1)
{
if ((t2[0] != "" && t2[1] != "" && t2[0].Length > 0 && t2[0].Length < 9 && ((t2[1].Length == 1 && t2[1] == "R" || t2[1].Length == 2 || t2[1].Length == 4 || t2[1].Length == 6 || t2[1].Length == 8 || t2[1].Length == 10 || t2[1].Length == 12 || t2[1].Length == 14 || t2[1].Length == 16) && (t2[0].Length == 3 || t2[0].Length == 4)) || (t2[0].Length == 5 || t2[0].Length == 6 || t2[0].Length == 7 || t2[0].Length == 8)) && DataF[1].IndexOf(":") != -1)
{
if ((t3[0] != "" && t3[1] != "" && t3[0].Length > 0 && t3[0].Length < 9 && ((t3[1].Length == 1 && t3[1] == "R" || t3[1].Length == 2 || t3[1].Length == 4 || t3[1].Length == 6 || t3[1].Length == 8 || t3[1].Length == 10 || t3[1].Length == 12 || t3[1].Length == 14 || t3[1].Length == 16) && (t3[0].Length == 3 || t3[0].Length == 4)) || (t3[0].Length == 5 || t3[0].Length == 6 || t3[0].Length == 7 || t3[0].Length == 8)) && DataF[2].IndexOf(":") != -1)
{
if ((t4[0] != "" && t4[1] != "" && t4[0].Length > 0 && t4[0].Length < 9 && ((t4[1].Length == 1 && t4[1] == "R" || t4[1].Length == 2 || t4[1].Length == 4 || t4[1].Length == 6 || t4[1].Length == 8 || t4[1].Length == 10 || t4[1].Length == 12 || t4[1].Length == 14 || t4[1].Length == 16) && (t4[0].Length == 3 || t4[0].Length == 4)) || (t4[0].Length == 5 || t4[0].Length == 6 || t4[0].Length == 7 || t4[0].Length == 8)) && DataF[3].IndexOf(":") != -1)
{
if ((t5[0] != "" && t5[1] != "" && t5[0].Length > 0 && t5[0].Length < 9 && ((t5[1].Length == 1 && t5[1] == "R" || t5[1].Length == 2 || t5[1].Length == 4 || t5[1].Length == 6 || t5[1].Length == 8 || t5[1].Length == 10 || t5[1].Length == 12 || t5[1].Length == 14 || t5[1].Length == 16) && (t5[0].Length == 3 || t5[0].Length == 4)) || (t5[0].Length == 5 || t5[0].Length == 6 || t5[0].Length == 7 || t5[0].Length == 8)) && DataF[4].IndexOf(":") != -1)
{
if ((t6[0] != "" && t6[1] != "" && t6[0].Length > 0 && t6[0].Length < 9 && ((t6[1].Length == 1 && t6[1] == "R" || t6[1].Length == 2 || t6[1].Length == 4 || t6[1].Length == 6 || t6[1].Length == 8 || t6[1].Length == 10 || t6[1].Length == 12 || t6[1].Length == 14 || t6[1].Length == 16) && (t6[0].Length == 3 || t6[0].Length == 4)) || (t6[0].Length == 5 || t6[0].Length == 6 || t6[0].Length == 7 || t6[0].Length == 8)) && DataF[5].IndexOf(":") != -1)
{
if ((t7[0] != "" && t7[1] != "" && t7[0].Length > 0 && t7[0].Length < 9 && ((t7[1].Length == 1 && t7[1] == "R" || t7[1].Length == 2 || t7[1].Length == 4 || t7[1].Length == 6 || t7[1].Length == 8 || t7[1].Length == 10 || t7[1].Length == 12 || t7[1].Length == 14 || t7[1].Length == 16) && (t7[0].Length == 3 || t7[0].Length == 4)) || (t7[0].Length == 5 || t7[0].Length == 6 || t7[0].Length == 7 || t7[0].Length == 8)) && DataF[6].IndexOf(":") != -1)
{
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
try
{
createNodeCANCommand1(t1[0], t1[1], writer);
createNodeCANCommand2(t2[0], t2[1], writer);
createNodeCANCommand3(t3[0], t3[1], writer);
createNodeCANCommand4(t4[0], t4[1], writer);
createNodeCANCommand5(t5[0], t5[1], writer);
createNodeCANCommand6(t6[0], t6[1], writer);
createNodeCANCommand7(t7[0], t7[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
writer.Close();
}
catch { }
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
settings.Indent = true; // Enable pretty printing
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// SET TO STOP
endLines = true;
}
}
}
}
}
}
}
}
catch { }
}
// Remainder of eight. For example, lineNumber 38 sends lines 30 to 37.
if (DataF.Length == 8)
{
string[] t1 = DataF[0].Split(':');
string[] t2 = DataF[1].Split(':');
string[] t3 = DataF[2].Split(':');
string[] t4 = DataF[3].Split(':');
string[] t5 = DataF[4].Split(':');
string[] t6 = DataF[5].Split(':');
string[] t7 = DataF[6].Split(':');
string[] t8 = DataF[7].Split(':');
try
{
if ((t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8)) && DataF[0].IndexOf(":") != -1)
{
if ((t2[0] != "" && t2[1] != "" && t2[0].Length > 0 && t2[0].Length < 9 && ((t2[1].Length == 1 && t2[1] == "R" || t2[1].Length == 2 || t2[1].Length == 4 || t2[1].Length == 6 || t2[1].Length == 8 || t2[1].Length == 10 || t2[1].Length == 12 || t2[1].Length == 14 || t2[1].Length == 16) && (t2[0].Length == 3 || t2[0].Length == 4)) || (t2[0].Length == 5 || t2[0].Length == 6 || t2[0].Length == 7 || t2[0].Length == 8)) && DataF[1].IndexOf(":") != -1)
{
if ((t3[0] != "" && t3[1] != "" && t3[0].Length > 0 && t3[0].Length < 9 && ((t3[1].Length == 1 && t3[1] == "R" || t3[1].Length == 2 || t3[1].Length == 4 || t3[1].Length == 6 || t3[1].Length == 8 || t3[1].Length == 10 || t3[1].Length == 12 || t3[1].Length == 14 || t3[1].Length == 16) && (t3[0].Length == 3 || t3[0].Length == 4)) || (t3[0].Length == 5 || t3[0].Length == 6 || t3[0].Length == 7 || t3[0].Length == 8)) && DataF[2].IndexOf(":") != -1)
{
if ((t4[0] != "" && t4[1] != "" && t4[0].Length > 0 && t4[0].Length < 9 && ((t4[1].Length == 1 && t4[1] == "R" || t4[1].Length == 2 || t4[1].Length == 4 || t4[1].Length == 6 || t4[1].Length == 8 || t4[1].Length == 10 || t4[1].Length == 12 || t4[1].Length == 14 || t4[1].Length == 16) && (t4[0].Length == 3 || t4[0].Length == 4)) || (t4[0].Length == 5 || t4[0].Length == 6 || t4[0].Length == 7 || t4[0].Length == 8)) && DataF[3].IndexOf(":") != -1)
{
if ((t5[0] != "" && t5[1] != "" && t5[0].Length > 0 && t5[0].Length < 9 && ((t5[1].Length == 1 && t5[1] == "R" || t5[1].Length == 2 || t5[1].Length == 4 || t5[1].Length == 6 || t5[1].Length == 8 || t5[1].Length == 10 || t5[1].Length == 12 || t5[1].Length == 14 || t5[1].Length == 16) && (t5[0].Length == 3 || t5[0].Length == 4)) || (t5[0].Length == 5 || t5[0].Length == 6 || t5[0].Length == 7 || t5[0].Length == 8)) && DataF[4].IndexOf(":") != -1)
{
if ((t6[0] != "" && t6[1] != "" && t6[0].Length > 0 && t6[0].Length < 9 && ((t6[1].Length == 1 && t6[1] == "R" || t6[1].Length == 2 || t6[1].Length == 4 || t6[1].Length == 6 || t6[1].Length == 8 || t6[1].Length == 10 || t6[1].Length == 12 || t6[1].Length == 14 || t6[1].Length == 16) && (t6[0].Length == 3 || t6[0].Length == 4)) || (t6[0].Length == 5 || t6[0].Length == 6 || t6[0].Length == 7 || t6[0].Length == 8)) && DataF[5].IndexOf(":") != -1)
{
if ((t7[0] != "" && t7[1] != "" && t7[0].Length > 0 && t7[0].Length < 9 && ((t7[1].Length == 1 && t7[1] == "R" || t7[1].Length == 2 || t7[1].Length == 4 || t7[1].Length == 6 || t7[1].Length == 8 || t7[1].Length == 10 || t7[1].Length == 12 || t7[1].Length == 14 || t7[1].Length == 16) && (t7[0].Length == 3 || t7[0].Length == 4)) || (t7[0].Length == 5 || t7[0].Length == 6 || t7[0].Length == 7 || t7[0].Length == 8)) && DataF[6].IndexOf(":") != -1)
{
if ((t8[0] != "" && t8[1] != "" && t8[0].Length > 0 && t8[0].Length < 9 && ((t8[1].Length == 1 && t8[1] == "R" || t8[1].Length == 2 || t8[1].Length == 4 || t8[1].Length == 6 || t8[1].Length == 8 || t8[1].Length == 10 || t8[1].Length == 12 || t8[1].Length == 14 || t8[1].Length == 16) && (t8[0].Length == 3 || t8[0].Length == 4)) || (t8[0].Length == 5 || t8[0].Length == 6 || t8[0].Length == 7 || t8[0].Length == 8)) && DataF[7].IndexOf(":") != -1)
{
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
try
{
createNodeCANCommand1(t1[0], t1[1], writer);
createNodeCANCommand2(t2[0], t2[1], writer);
createNodeCANCommand3(t3[0], t3[1], writer);
createNodeCANCommand4(t4[0], t4[1], writer);
createNodeCANCommand5(t5[0], t5[1], writer);
createNodeCANCommand6(t6[0], t6[1], writer);
createNodeCANCommand7(t7[0], t7[1], writer);
createNodeCANCommand8(t8[0], t8[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
writer.Close();
}
catch { }
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
settings.Indent = true; // Enable pretty printing
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// SET TO STOP
endLines = true;
}
}
}
}
}
}
}
}
}
catch { }
}
// Remainder of nine, the largest possible. For example, lineNumber 19 sends lines 10 to 18.
if (DataF.Length == 9)
{
string[] t1 = DataF[0].Split(':');
string[] t2 = DataF[1].Split(':');
string[] t3 = DataF[2].Split(':');
string[] t4 = DataF[3].Split(':');
string[] t5 = DataF[4].Split(':');
string[] t6 = DataF[5].Split(':');
string[] t7 = DataF[6].Split(':');
string[] t8 = DataF[7].Split(':');
string[] t9 = DataF[8].Split(':');
try
{
if ((t1[0] != "" && t1[1] != "" && t1[0].Length > 0 && t1[0].Length < 9 && ((t1[1].Length == 1 && t1[1] == "R" || t1[1].Length == 2 || t1[1].Length == 4 || t1[1].Length == 6 || t1[1].Length == 8 || t1[1].Length == 10 || t1[1].Length == 12 || t1[1].Length == 14 || t1[1].Length == 16) && (t1[0].Length == 3 || t1[0].Length == 4)) || (t1[0].Length == 5 || t1[0].Length == 6 || t1[0].Length == 7 || t1[0].Length == 8)) && DataF[0].IndexOf(":") != -1)
{
if ((t2[0] != "" && t2[1] != "" && t2[0].Length > 0 && t2[0].Length < 9 && ((t2[1].Length == 1 && t2[1] == "R" || t2[1].Length == 2 || t2[1].Length == 4 || t2[1].Length == 6 || t2[1].Length == 8 || t2[1].Length == 10 || t2[1].Length == 12 || t2[1].Length == 14 || t2[1].Length == 16) && (t2[0].Length == 3 || t2[0].Length == 4)) || (t2[0].Length == 5 || t2[0].Length == 6 || t2[0].Length == 7 || t2[0].Length == 8)) && DataF[1].IndexOf(":") != -1)
{
if ((t3[0] != "" && t3[1] != "" && t3[0].Length > 0 && t3[0].Length < 9 && ((t3[1].Length == 1 && t3[1] == "R" || t3[1].Length == 2 || t3[1].Length == 4 || t3[1].Length == 6 || t3[1].Length == 8 || t3[1].Length == 10 || t3[1].Length == 12 || t3[1].Length == 14 || t3[1].Length == 16) && (t3[0].Length == 3 || t3[0].Length == 4)) || (t3[0].Length == 5 || t3[0].Length == 6 || t3[0].Length == 7 || t3[0].Length == 8)) && DataF[2].IndexOf(":") != -1)
{
if ((t4[0] != "" && t4[1] != "" && t4[0].Length > 0 && t4[0].Length < 9 && ((t4[1].Length == 1 && t4[1] == "R" || t4[1].Length == 2 || t4[1].Length == 4 || t4[1].Length == 6 || t4[1].Length == 8 || t4[1].Length == 10 || t4[1].Length == 12 || t4[1].Length == 14 || t4[1].Length == 16) && (t4[0].Length == 3 || t4[0].Length == 4)) || (t4[0].Length == 5 || t4[0].Length == 6 || t4[0].Length == 7 || t4[0].Length == 8)) && DataF[3].IndexOf(":") != -1)
{
if ((t5[0] != "" && t5[1] != "" && t5[0].Length > 0 && t5[0].Length < 9 && ((t5[1].Length == 1 && t5[1] == "R" || t5[1].Length == 2 || t5[1].Length == 4 || t5[1].Length == 6 || t5[1].Length == 8 || t5[1].Length == 10 || t5[1].Length == 12 || t5[1].Length == 14 || t5[1].Length == 16) && (t5[0].Length == 3 || t5[0].Length == 4)) || (t5[0].Length == 5 || t5[0].Length == 6 || t5[0].Length == 7 || t5[0].Length == 8)) && DataF[4].IndexOf(":") != -1)
{
if ((t6[0] != "" && t6[1] != "" && t6[0].Length > 0 && t6[0].Length < 9 && ((t6[1].Length == 1 && t6[1] == "R" || t6[1].Length == 2 || t6[1].Length == 4 || t6[1].Length == 6 || t6[1].Length == 8 || t6[1].Length == 10 || t6[1].Length == 12 || t6[1].Length == 14 || t6[1].Length == 16) && (t6[0].Length == 3 || t6[0].Length == 4)) || (t6[0].Length == 5 || t6[0].Length == 6 || t6[0].Length == 7 || t6[0].Length == 8)) && DataF[5].IndexOf(":") != -1)
{
if ((t7[0] != "" && t7[1] != "" && t7[0].Length > 0 && t7[0].Length < 9 && ((t7[1].Length == 1 && t7[1] == "R" || t7[1].Length == 2 || t7[1].Length == 4 || t7[1].Length == 6 || t7[1].Length == 8 || t7[1].Length == 10 || t7[1].Length == 12 || t7[1].Length == 14 || t7[1].Length == 16) && (t7[0].Length == 3 || t7[0].Length == 4)) || (t7[0].Length == 5 || t7[0].Length == 6 || t7[0].Length == 7 || t7[0].Length == 8)) && DataF[6].IndexOf(":") != -1)
{
if ((t8[0] != "" && t8[1] != "" && t8[0].Length > 0 && t8[0].Length < 9 && ((t8[1].Length == 1 && t8[1] == "R" || t8[1].Length == 2 || t8[1].Length == 4 || t8[1].Length == 6 || t8[1].Length == 8 || t8[1].Length == 10 || t8[1].Length == 12 || t8[1].Length == 14 || t8[1].Length == 16) && (t8[0].Length == 3 || t8[0].Length == 4)) || (t8[0].Length == 5 || t8[0].Length == 6 || t8[0].Length == 7 || t8[0].Length == 8)) && DataF[7].IndexOf(":") != -1)
{
if ((t9[0] != "" && t9[1] != "" && t9[0].Length > 0 && t9[0].Length < 9 && ((t9[1].Length == 1 && t9[1] == "R" || t9[1].Length == 2 || t9[1].Length == 4 || t9[1].Length == 6 || t9[1].Length == 8 || t9[1].Length == 10 || t9[1].Length == 12 || t9[1].Length == 14 || t9[1].Length == 16) && (t9[0].Length == 3 || t9[0].Length == 4)) || (t9[0].Length == 5 || t9[0].Length == 6 || t9[0].Length == 7 || t9[0].Length == 8)) && DataF[8].IndexOf(":") != -1)
{
string xmlFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
// Create a new XmlTextWriter instance
try
{
// This truncates the file and replaces any earlier batch. If it fails, the read below sends the
// previous file instead.
XmlTextWriter writer = new XmlTextWriter(xmlFilePath, Encoding.UTF8);
// With the following set statements, the XML file can be indented for easier readability
writer.WriteStartDocument(true);
writer.Formatting = Formatting.Indented;
writer.Indentation = 2;
// Write the root element
writer.WriteStartElement("CAN_Data");
try
{
createNodeCANCommand1(t1[0], t1[1], writer);
createNodeCANCommand2(t2[0], t2[1], writer);
createNodeCANCommand3(t3[0], t3[1], writer);
createNodeCANCommand4(t4[0], t4[1], writer);
createNodeCANCommand5(t5[0], t5[1], writer);
createNodeCANCommand6(t6[0], t6[1], writer);
createNodeCANCommand7(t7[0], t7[1], writer);
createNodeCANCommand8(t8[0], t8[1], writer);
createNodeCANCommand9(t9[0], t9[1], writer);
}
catch { }
// Write the XML to file
writer.WriteEndElement();
writer.WriteEndDocument();
// The file must be closed here so the reader below can open it.
writer.Close();
}
catch { }
try
{
// Create a StringBuilder to store the XML content
var sb = new StringBuilder();
// Create an XmlTextReader to read the XML file              
string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "can_send_Cmd1.xml");
FileInfo info = new FileInfo(filePath);
using (XmlTextReader reader = new XmlTextReader(filePath))
{
reader.DtdProcessing = DtdProcessing.Prohibit;
// Create an XmlWriter to write the XML content to the StringBuilder
XmlWriterSettings settings = new XmlWriterSettings();
settings.Indent = true; // Enable pretty printing
using (XmlWriter writer = XmlWriter.Create(sb, settings))
{
// Copy the XML content from the XmlTextReader to the XmlWriter
while (reader.Read())
{
switch (reader.NodeType)
{
case XmlNodeType.Element:
writer.WriteStartElement(reader.Name);
break;
case XmlNodeType.Text:
writer.WriteString(reader.Value);
break;
case XmlNodeType.XmlDeclaration:
case XmlNodeType.ProcessingInstruction:
writer.WriteProcessingInstruction(reader.Name, reader.Value);
break;
case XmlNodeType.Comment:
writer.WriteComment(reader.Value);
break;
case XmlNodeType.EndElement:
writer.WriteFullEndElement();
break;
}
}
}
}
// Get the content of the StringBuilder as a string
string resultString = sb.ToString();
// Now you have the file content with indentation stored in the 'resultString' variable
if (clientSocket.Connected)
{
try
{
Send_Data(clientSocket, resultString);
}
catch { }
}
}
catch { }
// SET TO STOP
endLines = true;
}
}
}
}
}
}
}
}
}
}
catch { }
}
}
}
}
}
}
