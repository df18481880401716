/*
 * Converts between a machine-description string, in which one lowercase letter gives the head's
 * state and stands just before the tape cell it reads, and a tuple of tape, state and head index.
 * Parsing followed by building gives back the original string for valid input.
 */
using System;
using System.Collections.Generic;

namespace Turing
{
    public class Program
    {
        public static (char[] taśma, char stanGłowicy, int położenieGłowicy) AnalizujOpisStanuMaszyny(string łańcuchOpisującyStanMaszyny)
        {
            char? stanGłowicy = null;
            int położenieGłowicy = -1;
            for(int i = 0; i < łańcuchOpisującyStanMaszyny.Length; i++)
            {
                char z = łańcuchOpisującyStanMaszyny[i];
                // L and R are uppercase, so they would otherwise pass the A–Z check below.
                if (z == 'L' || z == 'R') throw new Exception("Taśma nie może zawierać poleceń L i R");
                if(char.IsLower(z))
                {
                    if (stanGłowicy != null) throw new Exception("Opis stanu maszyny nie może zawierać dwóch głowic");
                    stanGłowicy = z;
                    położenieGłowicy = i;
                    // Removing the state letter and stepping i back makes the loop re-read the
                    // cell that moved into index i. For example, "UaMK" gives tape "UMK", state
                    // 'a' and position 1.
                    łańcuchOpisującyStanMaszyny = łańcuchOpisującyStanMaszyny.Remove(położenieGłowicy, 1);
                    i--;
                } else
                {
                    if (z < 'A' || z > 'Z') throw new Exception("Niedozwolone znaki na taśmie");
                }
            }

            // An empty string or one with no lowercase letter fails here.
            if (stanGłowicy == null || położenieGłowicy == -1) throw new Exception("Opis stanu maszyny nie zawiera głowicy");

            return (łańcuchOpisującyStanMaszyny.ToCharArray(), stanGłowicy.Value, położenieGłowicy);
        }

        public static string TwórzŁańcuchOpisującyStanMaszyny(char[] taśma, char stanGłowicy, int położenieGłowicy)
        {
            string łańcuchOpisującyStanMaszyny = new string(taśma);
            // A position equal to the tape length appends the state letter after the last cell.
            łańcuchOpisującyStanMaszyny = łańcuchOpisującyStanMaszyny.Insert(położenieGłowicy, stanGłowicy.ToString());
            return łańcuchOpisującyStanMaszyny;
        }

        static void Main(string[] args)
        {
            AnalizujOpisStanuMaszyny("UaMK");
        }
    }
}
