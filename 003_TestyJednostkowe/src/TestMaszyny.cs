/*
 * Tests that write a description and a program to temporary files, build a machine from them, and
 * check the descriptions its step event reports or the exceptions it throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace TestyJednostkowe
{
    [TestClass]
    public class TestMaszyny
    {
        private static Turing.Model.Turing TwórzMaszynę(string opis, string program)
        {
            // Each call gets a new temporary directory, so machines never share files.
            string katalog = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(katalog, "turing.txt"), opis);
            File.WriteAllText(Path.Combine(katalog, "program.txt"), program);
            return new Turing.Model.Turing(Path.Combine(katalog, "turing.txt"), Path.Combine(katalog, "program.txt"));
        }

        [TestMethod]
        public void TestWykonaniaProgramu()
        {
            // Write, move right, move left, then stop: no instruction for state 'd' over 'A'.
            var maszyna = TwórzMaszynę("UaMK\n", "aMAb\n\nbARc\ncKLd\n");
            var opisy = new List<string>();
            maszyna.WykonanoKrokProgramu += (sender, e) => opisy.Add(e.BieżącyOpisStanuMaszyny);
            maszyna.Wykonaj();
            // There are three descriptions, not four, because the event fires only after a step
            // and never for the start state.
            CollectionAssert.AreEqual(new[] { "UbAK", "UAcK", "UdAK" }, opisy);
        }

        [TestMethod]
        public void TestBłędówWykonania()
        {
            // A malformed instruction line, and a move left off the tape.
            Assert.ThrowsExactly<Exception>(() => TwórzMaszynę("aU", "aUA"));
            // "aULa" passes the format check, so the left-move guard in Wykonaj must throw.
            Assert.ThrowsExactly<Exception>(() => TwórzMaszynę("aU", "aULa").Wykonaj());
        }
    }
}
