/*
 * Loads a machine from two text files and runs it, printing its state description on each step
 * event.
 */
using System;
using Turing.Model;

namespace Turing_NetFramework {
    class Program {
        static void Main(String[] args) {
            var maszyna = new Turing.Model.Turing("turing.txt", "program.txt");
            // Subscribed before Wykonaj so that steps taken during the run are printed.
            maszyna.WykonanoKrokProgramu += (sender, e) => {
                System.Console.WriteLine(e.BieżącyOpisStanuMaszyny);
            };
            maszyna.Wykonaj();
        }
    }
}
