// Stand-in for the package Volo.Abp.AspNetCore.Mvc.UI.Widgets: the widget's resources.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Widgets;

[AttributeUsage(AttributeTargets.Class)]
public class WidgetAttribute : Attribute
{
    public Type[] ScriptTypes { get; set; } = [];

    public string[] ScriptFiles { get; set; } = [];

    public string[] StyleFiles { get; set; } = [];

    public bool AutoInitialize { get; set; }
}
