/*
 * Wraps a host session with the AlbeRel classes and checks what they read and write.
 * HostSession.Create builds the raw host object from the fixture's connection string and a sale
 * string, and SessionClass wraps it. From there Transaction, Cashier, Register, Configuration and
 * Variables are read or set. Writes land on the host object itself, so a second SessionClass over
 * the same object sees them. One test sends printer output to a temporary folder through
 * OPOS_OUTPUT_DIR. Another serializes the wrapper to XML and loads that into a DataSet.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using AlbeRel;
using Tests.SqlServer;
using Xunit;

namespace Tests.AlbeRel
{
    public class SessionWrapperTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Fields are key=value pairs separated by ';', and an entry is description:quantity:price.
        /// The asserts expect a total of 23.00, which is 2 × 10.00 plus the 3.00 tip. They expect
        /// 7.00 out on the cash tender, which is the 30.00 tendered less 23.00.
        /// </summary>
        const string SALE = "number=1001;customer=1;entry=Coffee mug:2:10.00;tip=3.00;tender=Visa:20.00;tender=Cash:10.00";
        /// <summary>
        /// xUnit creates the fixture once and shares it across every test in this class.
        /// </summary>
        private readonly SqlServerFixture _sql;

        public SessionWrapperTests(SqlServerFixture sql)
        {
            _sql = sql;
        }

        [Fact]
        public void WrappersReadTheHostSession()
        {
            // Create sets the host's static Sale field and constructs the session under one lock,
            // so the sale string must be given here and not afterwards.
            var session = new SessionClass(HostSession.Create(_sql.ConnectionString(), SALE));

            TransactionClass sale = session.Transaction;
            Assert.Equal(TransactionClass.EnumTransactionType.Sale, sale.TransactionType);
            Assert.Equal(1001, sale.TransactionNumber);
            Assert.Equal(23.00m, sale.Total);
            Assert.Equal(new[] { "Coffee mug", "Tip" }, sale.Entries.Select(e => e.Description));
            // The indexer takes a string key; "2" yields the tip, the second entry.
            Assert.Equal(3.00m, sale.Entries["2"].ExtendedPrice);

            Assert.Equal(2, sale.Tenders.Count);
            Assert.Equal(new[] { "Visa:20.00:0", "Cash:10.00:7.00" },
                sale.Tenders.Select(t => t.Descriptor.Description + ":" + t.AmountIn + ":" + t.AmountOut));
            Assert.Equal("Cash", sale.Tenders["2"].Descriptor.Description);
            // A key past the two tenders yields null rather than throwing.
            Assert.Null(sale.Tenders["3"]);

            Assert.Equal("C1", sale.Customer.AccountNumber);
            Assert.Equal("Customer", sale.Customer.LastName);
            Assert.Equal("Test Cashier", session.Cashier.Name);
            Assert.Equal("Test", session.Cashier.FirstName);
            Assert.Equal(1, session.Register.Number);
            // Cashier, register and store names come from the fixture's database, not from SALE.
            Assert.Equal("Test Store", session.Configuration.StoreName);

            // What the host does not expose reads as the wrapper's fallback.
            Assert.Equal(-1, sale.PaymentID);
            Assert.Null(sale.SalesRep);
        }

        /// <summary>A sale-line item as the host exposes it, found by its ProgID.</summary>
        [ComVisible(true)]
        [ProgId("PrileRex.TransactionItem")]
        public class HostItem
        {
            /// <summary>
            /// The fixed values let the test check that the int and double pass through the wrapper
            /// unchanged.
            /// </summary>
            public int ExpirationDays { get { return 30; } }
            public double TaxRate { get { return 8.25; } }
        }

        [Fact]
        public void ItemKeepsDayCountAndTaxRate()
        {
            // The wrapper is given a plain object here, with no host session behind it.
            var item = new TransactionItemClass(new HostItem());
            Assert.Equal(30, item.ExpirationDays);
            Assert.Equal(8.25, item.TaxRate);
        }

        [Fact]
        public void WrappersWriteTheHostSession()
        {
            // No number, customer or tip is given, so the sale starts with no customer.
            object host = HostSession.Create(_sql.ConnectionString(), "entry=Coffee mug:1:10.00;tender=Cash:10.00");
            var session = new SessionClass(host);
            TransactionClass sale = session.Transaction;

            sale.Comment = "table 4";
            sale.ReferenceNumber = "R-17";
            // A fresh wrapper over the same host reads the comment, which shows the setter wrote
            // to the host object.
            Assert.Equal("table 4", new SessionClass(host).Transaction.Comment);
            Assert.Equal("R-17", sale.ReferenceNumber);

            Assert.Null(sale.Customer);
            // SetCustomer returns 1 when it finds the ID. With 99 it returns 0 and leaves customer
            // 1 in place.
            Assert.Equal(1, sale.SetCustomer(1));
            Assert.Equal("Test", sale.Customer.FirstName);
            Assert.Equal(0, sale.SetCustomer(99));
            Assert.Equal(1, sale.Customer.ID);

            session.Variables[7] = "card lines";
            Assert.Equal("card lines", new SessionClass(host).Variables[7]);
            // A variable slot that was never set reads as an empty string, not null.
            Assert.Equal("", session.Variables[8]);
        }

        [Fact]
        public void HostMethodsRunOnce()
        {
            string folder = Path.Combine(Path.GetTempPath(), "albe-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // OPOS_OUTPUT_DIR stays set only inside the using, and the printer writes
            // PosHost-Register1.txt into that folder.
            using (new MachineState().Variable("OPOS_OUTPUT_DIR", folder))
            {
                var session = new SessionClass(HostSession.Create(_sql.ConnectionString(), ""));
                Assert.Equal(0, session.Register.ReceiptPrinter.PrintNormal(2, "TIP RECEIPT\n"));
                // The file must hold the text exactly once, so a repeated call to the host method
                // would fail here.
                Assert.Equal("TIP RECEIPT\n", File.ReadAllText(Path.Combine(folder, "PosHost-Register1.txt")));
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SessionSerializesForTheReceipt()
        {
            var session = new SessionClass(HostSession.Create(_sql.ConnectionString(), SALE));

            // As TipReceipt reads the session: XML of the wrapper, then a DataSet of it.
            var xml = new StringWriter();
            // The serializer uses the wrapper's runtime type. ReadXml infers tables from element
            // names and stores values as strings, hence "1001" and "23.00".
            new XmlSerializer(session.GetType()).Serialize(xml, session);
            var data = new DataSet();
            data.ReadXml(new StringReader(xml.ToString()));

            Assert.Equal("1001", data.Tables["Transaction"].Rows[0]["TransactionNumber"]);
            Assert.Equal("23.00", data.Tables["Transaction"].Rows[0]["Total"]);
            // Each tender becomes one row of a table named after its element, TenderEntryClass.
            Assert.Equal(2, data.Tables["TenderEntryClass"].Rows.Count);
            Assert.Equal("Test Cashier", data.Tables["Cashier"].Rows[0]["Name"]);
        }
    }
}
