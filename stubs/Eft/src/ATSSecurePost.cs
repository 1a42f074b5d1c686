// Stand-in for WorldPay's ATS SecurePost component (a Windows COM payment program with its own card-entry
// window), in the process. Execute takes one command as "Name=Value" lines (Operation, Amount, Invoice, Account,
// Expiration, CVV2, Track, Token, TransactionId, OrderId) and answers in the same form with Result SUCCESS or
// FAILURE and the fields of the transaction, or Detail for a failure. Cards are approved up to 99.99 and declined
// from 100.00 (see Approval); a void is approved once, for a transaction it approved. Gift cards keep a balance
// per card: Issue opens one, AddValue and Refund credit it (a new card too), Sale spends it, BalanceInquiry tells
// it. A card or amount the command doesn't carry is asked for in its own small window; Cancel there answers FAILURE.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EftStandIns;

namespace ATSSecurePostLib
{
    public class ATSSecurePost
    {
        private static readonly Dictionary<string, decimal> approved = new Dictionary<string, decimal>();
        private static readonly Dictionary<string, decimal> balances = new Dictionary<string, decimal>();
        private static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private static int history = 5000;

        public string Execute(string command)
        {
            var fields = command.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(new[] { '=' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
            Func<string, string> field = name => fields.TryGetValue(name, out string value) ? value : "";
            string operation = field("Operation"), account = Pan(field("Account"), field("Track")), expiration = field("Expiration");
            bool gift = !fields.ContainsKey("Account"), spend = operation != "Void" && operation != "BalanceInquiry";
            decimal.TryParse(field("Amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal amount);
            lock (approved)
            {
                if (field("Token").Length > 0 && !tokens.TryGetValue(field("Token"), out account))
                    return Failure("Unknown token");
                bool askAccount = gift || account.Length == 0 && operation != "Void", askAmount = spend && amount == 0;
                if ((askAccount || askAmount) && !CardEntryForm.Ask(operation, askAccount, askAmount, ref account, ref amount))
                    return Failure("Cancelled at the card-entry window");
                if (askAccount && account.Length == 0 || spend && amount <= 0)
                    return Failure("No card number or amount was entered");
                string id = (++history).ToString(), orderId = field("Invoice").Length > 0 ? field("Invoice") : "ORD" + id, type = gift ? "Gift" : Approval.Brand(account);
                decimal balance = 0;
                if (gift)
                {
                    bool issued = balances.TryGetValue(account, out balance);
                    if (operation == "Issue" && issued)
                        return Failure("Card " + account + " is already issued");
                    if ((operation == "Sale" || operation == "BalanceInquiry") && !issued)
                        return Failure("Card " + account + " is not issued");
                    if (operation == "Sale" && amount > balance)
                        return Failure("Insufficient balance: " + balance.ToString("0.00", CultureInfo.InvariantCulture));
                    balances[account] = balance += operation == "Sale" ? -amount : operation == "BalanceInquiry" ? 0 : amount;
                }
                else if (operation == "Void")
                {
                    if (!approved.TryGetValue(field("TransactionId"), out amount))
                        return Failure("Transaction " + field("TransactionId") + " not found");
                    approved.Remove(id = field("TransactionId"));
                    orderId = field("OrderId");
                }
                else if (Approval.Approves(amount))
                    approved[id] = amount;
                else
                    return Failure("Declined: " + amount.ToString("0.00", CultureInfo.InvariantCulture) + " is over the limit");
                string token = "";
                if (!gift && account.Length > 0)
                {
                    token = tokens.FirstOrDefault(t => t.Value == account).Key ?? "T" + id;
                    tokens[token] = account;
                }
                return Answer("Result", "SUCCESS") + Answer("Account", account.Length > 4 ? account.Substring(account.Length - 4) : account)
                    + Answer("Amount", amount.ToString("0.00", CultureInfo.InvariantCulture)) + Answer("OrderId", orderId) + Answer("TransactionId", id)
                    + Answer("ApprovalCode", Approval.Code(amount)) + Answer("Balance", balance.ToString("0.00", CultureInfo.InvariantCulture))
                    + Answer("AccountType", type) + Answer("Token", token) + Answer("Expiration", expiration)
                    + Answer("CVV2Result", field("CVV2").Length > 0 ? "M" : "P");
            }
        }

        private static string Answer(string name, string value) => name + "=" + value + "\r\n";

        private static string Failure(string detail) => Answer("Result", "FAILURE") + Answer("Detail", detail);

        /// <summary>The card number typed, else the one on the track (";4111...=2512" or "%B4111...^NAME^2512").</summary>
        private static string Pan(string account, string track) =>
            account.Length > 0 ? account : new string(track.TrimStart('%', 'B', ';').TakeWhile(char.IsDigit).ToArray());
    }

    /// <summary>The component's card-entry window: the card number and the amount a command didn't carry.</summary>
    public class CardEntryForm : Form
    {
        private readonly TextBox Account = new TextBox { Name = "Account", Left = 100, Top = 40, Width = 180 };
        private readonly TextBox Amount = new TextBox { Name = "Amount", Left = 100, Top = 70, Width = 80 };

        private CardEntryForm(string operation, bool askAccount, bool askAmount)
        {
            Text = "ATS SecurePost";
            ClientSize = new System.Drawing.Size(300, 140);
            var ok = new Button { Name = "OK", Text = "OK", Left = 120, Top = 105, DialogResult = DialogResult.OK };
            var cancel = new Button { Name = "Cancel", Text = "Cancel", Left = 205, Top = 105, DialogResult = DialogResult.Cancel };
            Controls.Add(new Label { Text = operation, Left = 10, Top = 10, Width = 280 });
            Controls.Add(new Label { Text = "Card number", Left = 10, Top = 43, Visible = askAccount });
            Controls.Add(new Label { Text = "Amount", Left = 10, Top = 73, Visible = askAmount });
            Account.Visible = askAccount;
            Amount.Visible = askAmount;
            Controls.AddRange(new Control[] { Account, Amount, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public static bool Ask(string operation, bool askAccount, bool askAmount, ref string account, ref decimal amount)
        {
            using (var form = new CardEntryForm(operation, askAccount, askAmount))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return false;
                if (askAccount)
                    account = form.Account.Text.Trim();
                if (askAmount)
                    decimal.TryParse(form.Amount.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
                return true;
            }
        }
    }
}
