using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

public class ActivationTests
{
    [Fact]
    public void StartWindowOpensWithThisMachinesIdentity()
    {
        Ui.Run(async () =>
        {
            using (var form = new ActivationForm())
            {
                form.Show();
                Assert.Equal(DeviceIdentity.GetDeviceId(), Ui.Get<Control>(form, "hardwareIdTextBox").Text);
                Assert.Equal(DeviceIdentity.GetMacAddress(), Ui.Get<Control>(form, "macAddressTextBox").Text);
                Assert.NotEmpty(DeviceIdentity.GetDeviceId());
            }
        });
    }
}
