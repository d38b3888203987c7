/*
 * Extends Switchs with a protected on flag that starts out true.
 */
using UnityEngine;

public class SwithsOther : Switchs
{
    protected bool on = true;
}
