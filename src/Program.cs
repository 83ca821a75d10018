using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace System.Windows.Forms.Calendar
{
    /// <summary>
    /// Does the calendar's part: opens the booking dialog for a groomer and a time slot (and a
    /// booking id to open an existing booking), then writes what the calendar would draw.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Usage : Calendar.exe idToiletteur \"yyyy-MM-dd HH:mm\" \"yyyy-MM-dd HH:mm\" [idCaseHoraire]");
                Environment.Exit(1);
            }

            using (FormItem form = new FormItem())
            {
                form.SetIdToiletteur(int.Parse(args[0]));
                form.SetDateDebut(DateTime.ParseExact(args[1], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));
                form.SetDateFin(DateTime.ParseExact(args[2], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));
                if (args.Length > 3)
                {
                    form.SetIdItem(long.Parse(args[3]));
                }

                if (form.ShowDialog() == DialogResult.OK)
                {
                    Console.WriteLine(form.itemIdItem);
                    Console.WriteLine(form.itemDtDeb.ToString("yyyy-MM-dd HH:mm") + " - " + form.itemDtFin.ToString("yyyy-MM-dd HH:mm"));
                    Console.WriteLine(ColorTranslator.ToHtml(form.itemColor));
                    Console.WriteLine(form.itemText);
                }
            }
        }
    }
}
