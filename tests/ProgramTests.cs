/*
 * Checks helpers of the update tool: the page CRC and where it is stored, NUL-terminated string
 * comparison, the board layout and file names of each part number, the serial port dialog with no
 * ports, and the printer's turning of stored values into text.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Transmitter_Configuration_Tool;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void PageCrcIsStoredHighByteFirstAfterTheData()
    {
        byte[] page = new byte[256];
        Encoding.ASCII.GetBytes("123456789").CopyTo(page, 0x10);
        byte[] data = page.Skip(0x10).Take(9).ToArray();

        // CRC of the 9 bytes at 0x10 with start value 0xFFFF, written high byte first right after
        // them at 0x19 and 0x1A; 0x29B1 is the known CRC-16/CCITT check value for "123456789" with
        // start 0xFFFF.
        CUpdateBasic.CRC_SetCRC16_CCITT(ref page, 0x10, 9, 0xFFFF);

        Assert.Equal(0x29B1, CUpdateBasic.CRC_GetCRC16_CCITT(ref data, 9));
        Assert.Equal(new byte[] { 0x29, 0xB1 }, page.Skip(0x19).Take(2).ToArray());
    }

    [Fact]
    public void StrcmpStopsAtNulAndTakesNullAsEmpty()
    {
        // Trailing NULs are ignored and null counts as an empty string, so it equals "\0" but not
        // "V005"; a shorter prefix sorts first.
        Assert.Equal(0, CUpdateBasic.Strcmp("30280772\0\0\0", "30280772"));
        Assert.Equal(0, CUpdateBasic.Strcmp(null, "\0"));
        Assert.True(CUpdateBasic.Strcmp("3028077", "30280772") < 0);
        Assert.NotEqual(0, CUpdateBasic.Strcmp(null, "V005"));
    }

    [Fact]
    public void ModelBoardsOfKnownAndUnknownPartNumbers()
    {
        Assert.Equal(new[] { CUpdateBasic.BOARDTYPE.BOARDTYPE_MAIN, CUpdateBasic.BOARDTYPE.BOARDTYPE_SENSOR,
            CUpdateBasic.BOARDTYPE.BOARDTYPE_SENSOR, CUpdateBasic.BOARDTYPE.BOARDTYPE_NONE },
            CUpdateBasic.GetModelBoards("30280773\0\0\0"));
        // A part number the table lacks, and null, give null rather than a layout.
        Assert.Null(CUpdateBasic.GetModelBoards("30374111"));
        Assert.Null(CUpdateBasic.GetModelBoards(null));
    }

    [Theory]
    [InlineData("30280770", "MAIN.bin", "SENSOR1.bin", "")]
    [InlineData("30280773", "MAIN.bin", "SENSOR1.bin", "SENSOR2.bin")]
    public void BoardFileNamesPerSlot(string pn, string slot0, string slot1, string slot2)
    {
        CUpdateModelFileInfo info = new CUpdateModelFileInfo();

        // Slot 3 gives an empty name in both cases; 30280770 has no file for slot 2.
        Assert.Equal(new[] { slot0, slot1, slot2, "" }, Enumerable.Range(0, 4).Select(i => info.GetSlotFileNameViaModelNo(pn, i)));
    }

    [Fact]
    public void PortDialogWithoutPortsListsNoneAndOkChoosesNothing()
    {
        // Port 0 with no ports listed; OK hides the dialog, leaves port 0 and clears combox_open.
        CUpdateComDevice.com_port = 0;
        CUpdateComDevice.combox_open = true;
        using (FormCOMList dlg = new FormCOMList())
        {
            ComboBox list = dlg.Controls.OfType<ComboBox>().Single();
            Assert.Equal(new object[] { "None" }, list.Items.Cast<object>());

            dlg.Show();
            dlg.Controls.OfType<Button>().Single().PerformClick();

            Assert.False(dlg.Visible);
            Assert.Equal(0, CUpdateComDevice.com_port);
            Assert.False(CUpdateComDevice.combox_open);
        }
    }

    [Fact]
    public void PrinterTurnsReportValuesIntoTexts()
    {
        CUpdatePrinter printer = CUpdatePrinter.GetInstance();
        int length;

        Assert.Equal("7", printer.GetValueAsString((byte)7));
        Assert.Equal("2", printer.GetValueAsString(2f));
        // An int is not a handled type and gives null, while byte and float give their text.
        Assert.Null(printer.GetValueAsString(7));
        Assert.Equal(new[] { "1", "300" }, printer.GetArrayValueAsString(new ushort[] { 1, 300 }, out length));
        Assert.Equal(2, length);
        // Menu index 1 takes bytes 4 to 7, the second group of four.
        Assert.Equal(new[] { "5", "6", "7", "8" }, printer.GetFavMenuIDValAsString(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, 1));
        Assert.Equal(new[] { "1", "0" }, printer.GetGenAlarmEvtAsString(new byte[] { 0x05, 0xFF }).Take(2));
        // Bits are read low bit first: 0x0D gives 1,0,1,1,0,0,0,0 and 0x01 gives the ninth bit, 1.
        Assert.Equal(new[] { "1", "0", "1", "1", "0", "0", "0", "0", "1" }, printer.GetBitArrayValAsString(new byte[] { 0x0D, 0x01 }, 9).Take(9));
        string[] access = printer.GetUserAccessValAsString(new uint[] { 0, 0x200001 }, 1);
        // 0x200001 has bits 0 and 21 set, and the result has 22 entries.
        Assert.Equal(new[] { "1", "0", "1" }, new[] { access[0], access[1], access[21] });
        Assert.Equal(22, access.Length);
    }
}
