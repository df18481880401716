/*
 * Carries the machine's state description reported after each program step.
 */
using System;

namespace Turing.Model
{
    public class ArgumentyKrokuProgramu : EventArgs
    {
        public string BieżącyOpisStanuMaszyny { get; set; }
    }
}
