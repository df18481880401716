/*
 * Tests the two conversions between a machine state and its text description: building inserts the
 * state character into the tape just before the head cell, parsing splits it back out, and one
 * test checks that parsing then rebuilding returns the same string.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Turing;

namespace TestyJednostkowe
{
    [TestClass]
    public class TestTuringa
    {
        [TestMethod]
        public void TestTworzeniaOpisu()
        {
            
            // Position 1 puts state 'a' before tape cell 1, the 'M', giving "UaMK".
            string opis = Program.TwórzŁańcuchOpisującyStanMaszyny(new char[] {'U', 'M', 'K'}, 'a', 1);
            Assert.AreEqual("UaMK", opis);
        }
        
        [TestMethod]
        public void TestParsowaniaOpisu()
        {
            var (taśma, stan, położenie) = Program.AnalizujOpisStanuMaszyny("UaMK");
            Assert.AreEqual("UMK", new string(taśma));
            Assert.AreEqual(1, położenie);
            Assert.AreEqual('a', stan);
        }
        
        [TestMethod]
        public void TestAnalizyIParsowaniaOpisu()
        {
            string opis = "UaMK";
            var (taśma, stan, położenie) = Program.AnalizujOpisStanuMaszyny(opis);
            var opis2 = Program.TwórzŁańcuchOpisującyStanMaszyny(taśma, stan, położenie);
            Assert.AreEqual(opis, opis2);
        }

        /// <summary>
        /// By default this passes only if exactly System.Exception is thrown, not a subclass; this
        /// input has no state character.
        /// </summary>
        [TestMethod]
        [ExpectedException(typeof(System.Exception))]
        public void TestParsowaniaOpisuBłąd1()
        {
            var (taśma, stan, położenie) = Program.AnalizujOpisStanuMaszyny("UMK");
        }
        [TestMethod]
        [ExpectedException(typeof(System.Exception))]

        public void TestParsowaniaOpisuBłąd2()
        {
            // Two state characters must be rejected.
            var (taśma, stan, położenie) = Program.AnalizujOpisStanuMaszyny("aUbMK");
        }

        [TestMethod]
        [ExpectedException(typeof(System.Exception))]

        public void TestParsowaniaOpisuBłąd3()
        {
            var (taśma, stan, położenie) = Program.AnalizujOpisStanuMaszyny("UaMK$");
        }
    }
}
