/*
 * Checks two read paths the screens rely on. Constant.GetConfig loads a named section of the
 * settings file into static endpoint, folder, region and hospital members. SerializationHelper
 * turns a JSON person answer into the generic Output envelope, whose output member has the type
 * the caller names.
 */
using System.IO;
using torvaLorApi;
using Xunit;

namespace TorvaLio.Tests
{
    /// <summary>
    /// The shipped settings file read by Constant.GetConfig, and a platform answer read into the envelope its caller reads.
    /// </summary>
    public class SettingsTests
    {
        [Fact]
        public void GetConfig_reads_the_shipped_settings()
        {
            // GetConfig writes static members of Constant, so the values asserted below are
            // process-wide and stay visible to every later test in the same run.
            Constant.GetConfig("兵团设置");

            Assert.Equal("http://127.0.0.1:18080/fsiCallService", Constant.BaseTestUrl);
            Assert.Equal("http://127.0.0.1:18080/fsiFileDownload", Constant.baseDownUrl);
            Assert.Equal("http://127.0.0.1:18080/fsiPrintBase64", Constant.BaseJsPrint);
            Assert.Equal("/tmp/torvalio/", Constant.DownloadDir);
            Assert.Equal("660400", Constant.YljgQh);
            Assert.Equal("H66040000001", Constant.baseHosId);
        }

        [Fact]
        public void Person_answer_is_read_into_Output_of_OutRyxx()
        {
            string answer = "{\"infcode\":0,\"inf_refmsgid\":\"660400202601011200000001\",\"err_msg\":null," +
                "\"output\":{\"baseinfo\":{\"psn_no\":\"66000000000000000001\",\"psn_name\":\"张三\",\"certno\":\"650102199001011234\",\"gend\":\"1\"}," +
                "\"insuinfo\":[{\"insutype\":\"310\",\"balc\":\"1234.56\",\"insuplc_admdvs\":\"660400\"}],\"idetinfo\":[]}}";

            Output<OutRyxx> result = SerializationHelper.Deserialize<Output<OutRyxx>>(answer, SFormat.JSON);

            Assert.Equal(0, result.infcode);
            Assert.Equal("张三", result.output.baseinfo.psn_name);
            Assert.Equal("66000000000000000001", result.output.baseinfo.psn_no);
            Assert.Single(result.output.insuinfo);
            Assert.Equal("660400", result.output.insuinfo[0].insuplc_admdvs);
            // balc arrives as the JSON string "1234.56", and GetNullOrDecimal turns it into
            // 1234.56m, so the amount is compared as a decimal rather than as text.
            Assert.Equal(1234.56m, Utils.DataValid.GetNullOrDecimal(result.output.insuinfo[0].balc));
        }
    }
}
