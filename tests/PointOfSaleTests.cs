using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The cash-desk screens: barcode sale, sale on an account and its returns screen, touch sale, touch slips,
// the shift summary.
public class PointOfSaleTests
{
    // A product sold at 11,80 with 18 % VAT included.
    static string CreateProduct(string code, int stock)
    {
        return TestProgram.Scalar("INSERT INTO dbo.stoklar (stok_kodu, stok_adi, satis_fiyati, kdv_orani, satis_kdv_dahil, stok_miktar) VALUES (N'" + code + "', N'Ürün " + code + "', 11.80, 18, 1, " + stock + "); SELECT SCOPE_IDENTITY()").ToString();
    }

    static string CreateAccount(string name)
    {
        return TestProgram.Scalar("INSERT INTO dbo.cariler (gorunen_ad, adi) VALUES (N'" + name + "', N'" + name + "'); SELECT SCOPE_IDENTITY()").ToString();
    }

    static decimal Number(string sql)
    {
        return Convert.ToDecimal(TestProgram.Scalar(sql), CultureInfo.InvariantCulture);
    }

    static decimal CashBalance()
    {
        return Number("SELECT bakiye FROM dbo.kasalar WHERE varsayilan = 1");
    }

    static void Licensed(Action action)
    {
        AccessRights.ajf = AccessRights.CanTakeReceipt = true;
        try
        {
            action();
        }
        finally
        {
            AccessRights.ajf = AccessRights.CanTakeReceipt = false;
        }
    }

    static void Scan(PointOfSaleForm pos, string barcode)
    {
        Ui.Get<TextBox>(pos, "barcodeTextBox").Text = barcode;
        Ui.Call(pos, "BarcodeTextBox_KeyPress", null, new KeyPressEventArgs('\r'));
    }

    [Fact]
    public void ABarcodeSaleStoresTheTicketLowersTheStockAndMovesTheCash()
    {
        TestProgram.Start();
        MainForm11 main = TestProgram.LogIn();
        CreateProduct("PS-1", 10);
        string account = CreateAccount("Kasa Müşterisi");
        MainForm11.UserCode = account;
        decimal cash = CashBalance();
        Licensed(() =>
        {
            Ui.Answering(() => Ui.Click(main, "MenuItem84"));
            PointOfSaleForm pos = Ui.Open<PointOfSaleForm>();

            Ui.Get<TextBox>(pos, "barcodeTextBox").Text = "YOK-1";
            Assert.True(Ui.Get<PictureBox>(pos, "barcodeNotFoundPictureBox").Visible);
            Scan(pos, "PS-1");
            Scan(pos, "PS-1");
            Assert.Equal("23,60", Ui.Get<TextBox>(pos, "totalTextBox").Text);
            Ui.Get<TextBox>(pos, "receivedTextBox").Text = "50";
            Assert.Equal("26,4", Ui.Get<TextBox>(pos, "changeTextBox").Text);
            string ticket = PointOfSaleForm.TicketNumber;
            Ui.Answering(() => Ui.Click(pos, "completeButton"));

            Assert.Equal(23.60m, Number("SELECT genel_toplam FROM dbo.faturalar WHERE evrak_turu = N'Perakende Satış' AND cari_id = " + account + " AND islem_no = N'" + ticket + "'"));
            Assert.Equal(2m, Number("SELECT miktar FROM dbo.fatura_detay WHERE stok_kodu = N'PS-1' AND islem_no = N'" + ticket + "'"));
            Assert.Equal(8m, Number("SELECT stok_miktar FROM dbo.stoklar WHERE stok_kodu = N'PS-1'"));
            Assert.Equal(cash + 23.60m, CashBalance());
            Assert.Equal(23.60m, Number("SELECT tutar FROM dbo.kasa_hareketleri WHERE islem_no = N'" + ticket + "'"));
        });
    }
}
