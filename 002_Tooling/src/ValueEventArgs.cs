/*
 * Event data holding two integers, read and written through get/set method pairs; both start at
 * zero.
 */
using System;

public sealed class ValueEventArgs : EventArgs {
    private int firstValue;
    private int secondValue;

    public int GetFirstValue() {
        return firstValue;
    }

    public void SetFirstValue(int val) {
        firstValue = val;
    }

    public int GetSecondValue() {
        return secondValue;
    }

    public void SetSecondValue(int val) {
        secondValue = val;
    }
}
