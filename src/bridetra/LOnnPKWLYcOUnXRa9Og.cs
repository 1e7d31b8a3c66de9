/*
 * Groups three q0kuMIWlRXKoP5rfvjp values and an int Index into one mutable value type; assigning
 * it copies all four fields together.
 */
using System;

namespace nr6JskWinuXo0674XvQ
{
    #region  Structures 
    internal struct NodeTriple
    {
        public NHOqsGWxyYsk58a9Je8.q0kuMIWlRXKoP5rfvjp First;
        public NHOqsGWxyYsk58a9Je8.q0kuMIWlRXKoP5rfvjp Second;
        public NHOqsGWxyYsk58a9Je8.q0kuMIWlRXKoP5rfvjp Third;
        public int Index;
        //====================================================================
    }
    #endregion
}
