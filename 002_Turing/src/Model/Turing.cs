using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Turing.Model
{
    public class Turing
    {
        private char[] taśma;
        private char stanGłowicy;
        private int położenieGłowicy;
        private List<string> program = new List<string>();

        public event EventHandler<ArgumentyKrokuProgramu> WykonanoKrokProgramu;

        /// <summary>
        /// Reads the state description (e.g. "UaMK") and the program: one instruction a line, e.g. "aUAa":
        /// state, symbol read, action (a symbol to write, or L / R to move the head), new state.
        /// </summary>
        public Turing(string plikOpisuStanuMaszyny, string plikProgramu)
        {
            (taśma, stanGłowicy, położenieGłowicy) = Program.AnalizujOpisStanuMaszyny(File.ReadAllText(plikOpisuStanuMaszyny).Trim());
            foreach (string wiersz in File.ReadAllLines(plikProgramu))
            {
                string instrukcja = wiersz.Trim();
                if (instrukcja.Length == 0) continue;
                if (!Regex.IsMatch(instrukcja, "^[a-z][A-Z][A-Z][a-z]$")) throw new Exception("Niepoprawna instrukcja programu: " + instrukcja);
                program.Add(instrukcja);
            }
        }

        /// <summary>
        /// Runs until no instruction matches the state and the symbol under the head, or the head
        /// stands just past the last cell.
        /// </summary>
        public void Wykonaj()
        {
            while (położenieGłowicy < taśma.Length)
            {
                string instrukcja = program.Find(i => i[0] == stanGłowicy && i[1] == taśma[położenieGłowicy]);
                if (instrukcja == null) return;
                if (instrukcja[2] == 'L')
                {
                    if (położenieGłowicy == 0) throw new Exception("Głowica nie może wyjść przed początek taśmy");
                    położenieGłowicy--;
                }
                else if (instrukcja[2] == 'R') położenieGłowicy++;
                else taśma[położenieGłowicy] = instrukcja[2];
                stanGłowicy = instrukcja[3];
                WykonanoKrokProgramu?.Invoke(this, new ArgumentyKrokuProgramu { BieżącyOpisStanuMaszyny = Program.TwórzŁańcuchOpisującyStanMaszyny(taśma, stanGłowicy, położenieGłowicy) });
            }
        }
    }
}
