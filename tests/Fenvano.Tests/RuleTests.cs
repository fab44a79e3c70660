/*
 * Checks the rules under the main jobs, mostly without opening windows. These cover the linked
 * limits that change_anothe_param copies from source parameters, the wide limits that
 * read_new_file restores, and the exceptions raised for a missing port, a silent unit id and an
 * unknown parameter name. They also check LCI_data's name-to-register lookup. The two read tests
 * use the same serial port as JobTests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Fenvano.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Every parameter gets its own working value; then each linked limit must hold its source's.
        /// </summary>
        [Theory]
        [InlineData("P008", 7, "P010")]
        [InlineData("P012", 6, "P014")]
        [InlineData("P012", 7, "P010")]
        [InlineData("P013", 6, "P014")]
        [InlineData("P013", 7, "P010")]
        [InlineData("P014", 7, "P012")]
        [InlineData("P303", 7, "P305")]
        [InlineData("P305", 6, "P303")]
        [InlineData("P305", 7, "P307")]
        [InlineData("P307", 6, "P305")]
        [InlineData("P307", 7, "P104")]
        [InlineData("P849", 6, "P851")]
        [InlineData("P849", 7, "P010")]
        [InlineData("P851", 7, "P849")]
        [InlineData("P611", 7, "P010")]
        [InlineData("P413", 7, "P415")]
        [InlineData("P415", 6, "P413")]
        [InlineData("PA19", 7, "PA20")]
        [InlineData("PA20", 6, "PA19")]
        public void ChangeAnotheParam_LimitFollowsItsSource(string target, int limit, string source)
        {
            VCI_data vci = new VCI_data();
            // The name list can contain nulls, which are dropped before numbering.
            string[] names = vci.return_name_param().Where(n => n != null).ToArray();
            for (int i = 0; i < names.Length; i++)
            {
                // Each parameter gets a distinct value (100, 101, ...), so a limit copied from the
                // wrong source would not match.
                vci.write_param_file(names[i], (ushort)(100 + i));
            }
            vci.change_anothe_param();
            // The target's limit slot (6 lower, 7 upper) must equal the source's working value at
            // index 3.
            Assert.Equal(vci.return_dict_array(source)[3], vci.return_dict_array(target)[limit]);
        }

        [Fact]
        public void ReadNewFile_RestoresTheWideLimits()
        {
            VCI_data vci = new VCI_data();
            vci.write_param_file("P010", 100);
            vci.write_param_file("P413", 50);
            vci.change_anothe_param();
            // read_new_file must bring back the wide limits after change_anothe_param narrowed
            // them: 32000 for P008's upper limit, 0 for P415's lower limit, and 1 to 65535 for
            // P110.
            vci.read_new_file();
            Assert.Equal(32000, vci.return_dict_array("P008")[7]);
            Assert.Equal(0, vci.return_dict_array("P415")[6]);
            Assert.Equal(new ushort[] { 1, 65535 }, vci.return_dict_array("P110").Skip(6));
        }

        [Fact]
        public void Read_OnAMissingPortThrowsBeforeAnyProgressWindow()
        {
            VCI_data vci = new VCI_data();
            // The failure has to come before any progress window opens.
            Assert.ThrowsAny<Exception>(() => vci.VCI_read_from_modbus("/tmp/no-such-port", 1, 9600, "None", "1 стоп бит"));
            Assert.Empty(Application.OpenForms.OfType<load_windows>());
        }

        [Fact]
        public void Read_OfAUnitThatDoesNotAnswerThrowsAndClosesTheProgressWindow()
        {
            VCI_data vci = new VCI_data();
            // The drive answers only its own unit id and drops other frames after the CRC check,
            // so unit 2 gets no reply. The progress window must still be closed afterwards.
            Assert.Throws<TimeoutException>(() => vci.VCI_read_from_modbus(JobTests.Port, 2, 9600, "None", "1 стоп бит"));
            Assert.Empty(Application.OpenForms.OfType<load_windows>());
        }

        /// <summary>
        /// The second device's table answers to the names of its list, each at its own register.
        /// </summary>
        [Fact]
        public void Lci_ListedNamesLeadToTheirOwnRegisters()
        {
            LCI_data lci = new LCI_data();
            // For these names, the expected register is 0xF000 plus the first digit times 0x100
            // plus the last two digits, so 10 gives 0x0A.
            Assert.Equal(0xF00A, lci.read_address("P010"));
            Assert.Equal(0xF503, lci.read_address("P503"));
            Assert.Equal(0xF209, lci.read_address("P209"));
        }

        [Fact]
        public void UnknownParameterName_ThrowsKeyNotFound()
        {
            VCI_data vci = new VCI_data();
            // All three lookups reject an unlisted name the same way.
            Assert.Throws<KeyNotFoundException>(() => vci.read_address("P999"));
            Assert.Throws<KeyNotFoundException>(() => vci.return_dict_dis("P999"));
            Assert.Throws<KeyNotFoundException>(() => vci.write_param_file("P999", 1));
        }
    }
}
