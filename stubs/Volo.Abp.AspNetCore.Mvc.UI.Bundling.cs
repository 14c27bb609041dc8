// Stand-in for the package Volo.Abp.AspNetCore.Mvc.UI.Bundling: one script element a file, unbundled.
using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling;

public abstract class BundleContributor
{
    public virtual void ConfigureBundle(BundleConfigurationContext context)
    {
    }
}

public class BundleConfigurationContext
{
    public List<string> Files { get; } = [];
}

[HtmlTargetElement("abp-script", TagStructure = TagStructure.WithoutEndTag)]
public class AbpScriptTagHelper : TagHelper
{
    public Type Type { get; set; }

    public string Src { get; set; }

    /// <summary>
    /// Each file is written out as given, without the version query that the library appends to
    /// script URLs.
    /// </summary>
    public override void Process(TagHelperContext context, TagHelperOutput output)
    {
        var bundle = new BundleConfigurationContext();
        if (Type != null)
        {
            ((BundleContributor)Activator.CreateInstance(Type)).ConfigureBundle(bundle);
        }
        if (Src != null)
        {
            bundle.Files.Add(Src);
        }

        output.TagName = null;
        bundle.Files.ForEach(file => output.Content.AppendHtml($"<script src=\"{HtmlEncoder.Default.Encode(file)}\"></script>\n"));
    }
}
