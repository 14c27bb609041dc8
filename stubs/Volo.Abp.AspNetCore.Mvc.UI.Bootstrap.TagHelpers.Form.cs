// Stand-in for the package Volo.Abp.AspNetCore.Mvc.UI.Bootstrap: form metadata attributes.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

/// <summary>
/// Only Small is defined here, whereas the library's enum also has Default, Medium and Large.
/// </summary>
public enum AbpFormControlSize
{
    Small
}

[AttributeUsage(AttributeTargets.Property)]
public class TextArea : Attribute
{
    public int Rows { get; set; }
}

[AttributeUsage(AttributeTargets.Property)]
public class FormControlSize(AbpFormControlSize size) : Attribute
{
    public AbpFormControlSize Size { get; } = size;
}

[AttributeUsage(AttributeTargets.Property)]
public class SelectItems(string itemsListPropertyName) : Attribute
{
    public string ItemsListPropertyName { get; } = itemsListPropertyName;
}
