/*
 * Drives the main window through its jobs (open, save, upload, download, set time, datalog start,
 * report) while TransmitterStandIn answers every command the processor writes. MainWindow is one
 * class fixture shared by all tests, so each test's constructor resets the transmitter's image,
 * the commands it received and the kept messages. Jobs run while the message loop is pumped by
 * Until and WaitForMessage, and a timer closes message boxes and keeps their texts. Image builds a
 * configuration in the program's own EEPROM buffer, so calling it also replaces what the editor's
 * buffer holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Transmitter_Configuration_Tool;
using Xunit;

/// <summary>
/// The main window as the program starts it, with the transmitter stand-in behind its processor.
/// Message boxes the jobs end with are closed and their texts kept.
/// </summary>
public class MainWindow : IDisposable
{
    public readonly Form1 Form = new Form1();
    public readonly TransmitterStandIn Transmitter = new TransmitterStandIn();
    public readonly List<string> Messages = new List<string>();
    private readonly Timer m_Closer = new Timer { Interval = 50 };

    public MainWindow()
    {
        // The processor's private device field is swapped for the transmitter by reflection, so
        // every command a job writes reaches TransmitterStandIn; this must happen before any job
        // starts.
        typeof(CUpdateProcessor).GetField("m_UpdateDevice", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form.m_UpdateProcessor, Transmitter);
        m_Closer.Tick += (s, e) =>
        {
            // Boxes are found by their form type's name and their text read from a private field;
            // ToList copies the list first because closing a form changes OpenForms during the
            // loop.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        };
        m_Closer.Start();
        Form.Show();
    }

    /// <summary>Runs the window until the job has ended; returns the last message shown.</summary>
    public string WaitForMessage()
    {
        // The processor going idle ends the job, then 300 ms more of pumping gives the 50 ms
        // closer several ticks to collect the box the job ends with.
        Until(() => Form.m_UpdateProcessor.m_UpdateStatus == UpdateStatus.STAT_IDLE);
        DateTime end = DateTime.Now.AddMilliseconds(300);
        Until(() => DateTime.Now > end);
        return Messages.LastOrDefault();
    }

    public void Until(Func<bool> done)
    {
        // Each wait fails the test after 90 seconds; DoEvents runs the closer timer and anything
        // the job posts to the window.
        DateTime end = DateTime.Now.AddSeconds(90);
        while (!done())
        {
            Assert.True(DateTime.Now < end, "timed out");
            Application.DoEvents();
            System.Threading.Thread.Sleep(5);
        }
    }

    public void Dispose()
    {
        m_Closer.Stop();
        Form.Close();
    }
}

public class ProgramJobTests : IClassFixture<MainWindow>
{
    private const string TwoChannelPN = "30280772";
    private readonly MainWindow m_Window;
    /// <summary>
    /// The same buffer singleton the editor and the jobs read and write.
    /// </summary>
    private readonly CUpdateBuffer m_Buffer = CUpdateBuffer.GetInstance();

    public ProgramJobTests(MainWindow window)
    {
        m_Window = window;
        // The transmitter holds channel 1 name "UP1", distinct from the "TANK" names of opened
        // folders, so an upload's result cannot be mistaken for an earlier open.
        m_Window.Transmitter.Image = Image(TwoChannelPN, "UP1");
        m_Window.Transmitter.Received.Clear();
        m_Window.Messages.Clear();
    }

    [Fact]
    public void OpenShowsTheFolderInTheEditorAndSaveWritesTheChange()
    {
        string folder = Folder(Image(TwoChannelPN, "TANK1"));
        string saved = Folder(null);

        Assert.True(m_Window.Form.OpenConfiguration(folder));
        Assert.Equal("TANK1", EditorValue);

        // Reopening the saved folder proves the edit reached its files rather than only staying in
        // the editor.
        EditorValue = "TANK2";
        Assert.True(m_Window.Form.SaveConfiguration(saved));
        Assert.True(m_Window.Form.OpenConfiguration(saved));
        Assert.Equal("TANK2", EditorValue);
    }

    [Fact]
    public void OpenRefusesAPageWithAWrongCrc()
    {
        byte[][] image = Image(TwoChannelPN, "TANK1");
        // Byte 40 lies in the slot 1 board's second 32-byte page, whose CRC was set over that
        // page's first 30 bytes, so flipping one bit leaves that page's CRC wrong.
        image[1][40] ^= 1;

        Assert.False(m_Window.Form.OpenConfiguration(Folder(image)));
        Assert.Equal(Form1.GetMessageTranslation("Message2"), m_Window.Messages.Single());
    }

    [Fact]
    public void UploadBringsTheTransmittersImageIntoTheEditor()
    {
        m_Window.Form.Upload();

        Assert.Equal("Transmitter configuration uploaded.", m_Window.WaitForMessage());
        // Only boards 1 and 2, the two sensor images, are compared.
        Assert.Equal(m_Window.Transmitter.Image.Skip(1).Take(2), m_Buffer.EEPROMBuf.Skip(1).Take(2));
        Assert.Equal("UP1", EditorValue);
    }

    [Fact]
    public void DownloadWritesTheChangedImageIntoTheTransmitter()
    {
        m_Window.Form.OpenConfiguration(Folder(Image(TwoChannelPN, "TANK1")));
        EditorValue = "TANK3";

        m_Window.Form.Download();

        Assert.Equal("Transmitter configuration downloaded.", m_Window.WaitForMessage());
        // The whole main board must match the buffer, so the download wrote every one of its
        // pages, not only the page holding the name.
        Assert.Equal(m_Buffer.EEPROMBuf[0], m_Window.Transmitter.Image[0]);
        Assert.Equal("TANK3", Encoding.ASCII.GetString(m_Window.Transmitter.Image[0], NameAddr, 5));
    }

    [Fact]
    public void SetTimeSendsTheCurrentTimeAndEnablesTheCommandAgain()
    {
        // Single fails unless exactly one drop-down item across the menu bar has this name.
        ToolStripItem command = ((MenuStrip)m_Window.Form.MainMenuStrip).Items.Cast<ToolStripMenuItem>()
            .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Name == "setTimeToolStripMenuItem");

        m_Window.Form.SetTime();
        // The command is disabled as soon as the job starts and enabled again only when it ends.
        Assert.False(command.Enabled);
        m_Window.Until(() => command.Enabled);

        string sent = m_Window.Transmitter.Received.Single(c => c.StartsWith("CST"));
        // The text after "CST" must parse as a date-time no later than now and at most two minutes
        // before it.
        Assert.InRange(DateTime.Now - DateTime.Parse(sent.Substring(3)), TimeSpan.Zero, TimeSpan.FromMinutes(2));
    }

    [Fact]
    public void DatalogStartSendsDAndTheChannel()
    {
        // A datalog start for channel 2 must write only "D2"; TransmitterStandIn answers a D
        // command with that command followed by "OK".
        m_Window.Form.m_UpdateProcessor.Start(CUpdateProcessor.UPDATEMODE.MODE_CH2);

        m_Window.Until(() => m_Window.Form.m_UpdateProcessor.m_UpdateStatus == UpdateStatus.STAT_IDLE);
        Assert.Equal(new[] { "D2" }, m_Window.Transmitter.Received);
    }

    [Theory]
    [InlineData("CSC", "ERROR\u0001", "The transmitter reports an error on the slot 1 board.")]
    [InlineData("CGB", "CGBPAUSE", "The transmitter paused the transfer.")]
    [InlineData("UM0U1", null, "The part number of the transmitter is unknown.")]
    public void UploadEndsOnTheTransmittersErrorReplies(string command, string reply, string message)
    {
        // With no fault reply the UM0U1 answer is left as is; instead an unknown part number is
        // put at offset 60, which that answer carries to the processor.
        if (reply == null)
        {
            Encoding.ASCII.GetBytes("30374111").CopyTo(m_Window.Transmitter.Image[0], 60);
        }
        m_Window.Transmitter.FaultCommand = command;
        // The fault reply replaces the whole answer, e.g. "ERROR" with byte 1 for CSC, which the
        // expected message reports as the slot 1 board.
        m_Window.Transmitter.Fault = r => reply == null ? r : Encoding.ASCII.GetBytes(reply);

        m_Window.Form.Upload();

        Assert.Equal(message, m_Window.WaitForMessage());
        // No CQC after the error shows the job stopped there instead of going on.
        Assert.DoesNotContain(m_Window.Transmitter.Received, c => c.StartsWith("CQC"));
    }

    [Fact]
    public void UploadAsksAgainForABlockWithAWrongCrc()
    {
        m_Window.Transmitter.FaultCommand = "CGD";
        // Byte 45 lies past the 12-byte header ("CGDOK" plus the 7 echoed command bytes), so one
        // data byte changes and the block's CRC no longer matches.
        m_Window.Transmitter.Fault = r => { r[45] ^= 1; return r; };

        m_Window.Form.Upload();

        Assert.Equal("Transmitter configuration uploaded.", m_Window.WaitForMessage());
        // Board 0 at address 0 is asked for twice: the block whose reply was spoiled, then its
        // repeat.
        Assert.Equal(2, m_Window.Transmitter.Received.Count(c => c.StartsWith("CGD\0\0\0\0\0", StringComparison.Ordinal)));
        Assert.Equal(m_Window.Transmitter.Image.Skip(1).Take(2), m_Buffer.EEPROMBuf.Skip(1).Take(2));
        Assert.Equal("UP1", EditorValue);
    }

    [Fact]
    public void UploadEndsOnceWhenTheTransmitterStopsAnswering()
    {
        m_Window.Transmitter.FaultCommand = "CGD";
        // A null reply makes every read fail until the next command; a single message means the
        // job ends once instead of reporting each failed read.
        m_Window.Transmitter.Fault = r => null;

        m_Window.Form.Upload();

        Assert.Equal("Communication with the transmitter failed.", m_Window.WaitForMessage());
        Assert.Single(m_Window.Messages);
    }

    [Fact]
    public void AnEditorNumberBoxRefusesALetterAndTakesAMinusInFront()
    {
        TextBox box = M300DRALAVODll.TabForm1.GetInstance().pid1SP;
        box.Text = "12";

        // 'a' after "12" is refused, while '-' at position 0 is taken.
        box.SelectionStart = 2;
        Assert.True(Type(box, 'a'));
        box.SelectionStart = 0;
        Assert.False(Type(box, '-'));
    }

    [Fact]
    public void ReportWritesTheEditorsConfigurationIntoAnHtmlFile()
    {
        m_Window.Form.OpenConfiguration(Folder(Image(TwoChannelPN, "TANK1")));
        string file = Path.Combine(Folder(null), "report.html");

        m_Window.Form.Report(file);

        // The report is written while the message loop runs, so the test waits for the file to
        // appear.
        m_Window.Until(() => File.Exists(file));
        string html = File.ReadAllText(file);
        Assert.Contains(">" + M300DRALAVODll.TabForm1.GetInstance().transMitterModel.Text + "</h1>", html);
        Assert.Contains(">TANK1</td>", html);
        // Splitting on "<table" yields one piece more than there are tables, so 32 tables are
        // expected.
        Assert.Equal(32, html.Split(new[] { "<table" }, StringSplitOptions.None).Length - 1);
    }

    [Fact]
    public void ProbeFindsNoTransmitterHere()
    {
        m_Window.Until(() => m_Window.Form.toolStripStatusLabel3.Text == "Transmitter not connected");
    }

    /// <summary>Channel 1's name in the editor and where the image holds it.</summary>
    private static string EditorValue
    {
        get { return M300DRALAVODll.TabForm1.GetInstance().ch1Name.Text; }
        set { M300DRALAVODll.TabForm1.GetInstance().ch1Name.Text = value; }
    }

    /// <summary>
    /// Where channel 1's description sits in the main board's image; its first 5 bytes are read
    /// back as the name.
    /// </summary>
    private static readonly int NameAddr = new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_DESC, 0, true).Address;


    /// <summary>
    /// A configuration of the model: its part numbers and EEPROM version, channel 1's name, a
    /// valid backlight, and every page's CRC. It is built in the program's image, then copied.
    /// </summary>
    private static byte[][] Image(string pn, string name)
    {
        // The program's live buffer; every field below is written into it before it is copied.
        byte[][] image = CUpdateBuffer.GetInstance().EEPROMBuf;

        CUpdateBuffer.GetInstance().Clear();
        Encoding.ASCII.GetBytes(pn).CopyTo(image[0], 60);
        Encoding.ASCII.GetBytes("V005").CopyTo(image[0], 214);
        Encoding.ASCII.GetBytes("52121234").CopyTo(image[0], 147);
        Encoding.ASCII.GetBytes("52121234").CopyTo(image[0], 175);
        Encoding.ASCII.GetBytes("52121234").CopyTo(image[1], 64);
        Encoding.ASCII.GetBytes("52121234").CopyTo(image[2], 64);
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_CHAN_DESC, 0, true), name);
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT_MAX, 0), 32);
        CUpdateBuffer.SetNvmemValue(new MainNVMem(E_NVMEM_M_FS_ID.ID_FS_BACKLIGHT_DIM, 0), 16);
        // CRCs are set after every field, since a later write would leave its page's CRC stale;
        // main pages are 256 bytes (64 pages), sensor pages 32 (29 pages), each CRC taken over the
        // page minus 2 bytes, e.g. board 1 page 3 starts at 96 and covers 30 bytes.
        for (int board = 0; board < 4; board++)
        {
            int size = board == 0 ? 256 : 32;
            for (int page = 0; page < image[board].Length / size; page++)
            {
                CUpdateBasic.CRC_SetCRC16_CCITT(ref image[board], (ushort)(page * size), (ushort)(size - 2), 0xFFFF);
            }
        }
        // Each board is cloned, so later edits to the buffer by the editor or a job leave the
        // returned image unchanged.
        return image.Select(b => (byte[])b.Clone()).ToArray();
    }

    /// <summary>Types a key into a box as the keyboard does; true when the box refuses it.</summary>
    private static bool Type(TextBox box, char key)
    {
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        // OnKeyPress is protected, so it is called by reflection to run the box's key handlers as
        // typing would; Handled set means the key was refused.
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
        return e.Handled;
    }

    private static string Folder(byte[][] image)
    {
        // Each call makes a new random folder under the temp path; a null image leaves it empty,
        // e.g. as a save target.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        if (image != null)
        {
            File.WriteAllBytes(Path.Combine(folder, "MAIN.bin"), image[0]);
            File.WriteAllBytes(Path.Combine(folder, "SENSOR1.bin"), image[1]);
            File.WriteAllBytes(Path.Combine(folder, "SENSOR2.bin"), image[2]);
        }
        return folder;
    }
}
