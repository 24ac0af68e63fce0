/*
 * Holds an item: an id, a label function called on demand, and an action that does nothing by
 * default.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace SoDQuickMenu;

sealed class Entry
{
    public string Id = "";
    public Func<string> Label = () => null;
    public Action Run = () => { };
}
