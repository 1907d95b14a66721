using System.Collections.Generic;
using System.Linq;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Converters;
using BelneVo.Core.Engine;
using BelneVo.Core.Fields;
using BelneVo.Core.FilterBuilders;
using BelneVo.Core.Filters;
using BelneVo.Core.Macros;
using BelneVo.Core.PageMatchers;
using BelneVo.Core.Path;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;
using Xunit;

namespace BelneVo.Tests
{
    public class PageLogicTests
    {
        // <ul><li class=item>Price: 10 EUR</li><li class=other>x</li><li class=item>Price: 25 EUR</li></ul>
        // <p><b>Name</b><span>Widget</span></p><a href=/next>next</a><input name=q>
        readonly FakeDocument _doc = new FakeDocument("http://shop.test/list?p=1");
        readonly FakeElement _ul, _li1, _li2, _li3, _label, _value, _input;
        readonly Context _ctx;

        public PageLogicTests()
        {
            _ul = new FakeElement("ul");
            _ul.Add(_li1 = Li("item", "Price: 10 EUR"), _li2 = Li("other", "x"), _li3 = Li("item", "Price: 25 EUR"));
            _label = (FakeElement)new FakeElement("b").Add(new FakeText("Name"));
            _value = (FakeElement)new FakeElement("span").Add(new FakeText("Widget"));
            _input = new FakeElement("input", "name=q");
            _doc.Add(new FakeElement("html").Add(new FakeElement("body").Add(_ul,
                new FakeElement("p").Add(_label, _value), new FakeElement("a", "href=/next").Add(new FakeText("next")), _input)));
            _ctx = new Context { Document = _doc };
        }

        static FakeElement Li(string cls, string text) => (FakeElement)new FakeElement("li", "class=" + cls).Add(new FakeText(text));

        [Fact]
        public void PathBuiltFromElementResolvesBackToIt()
        {
            string path = Builder.BuildPath(_li3);
            Assert.Equal("/HTML[0]/BODY[0]/UL[0]/LI[2]", path);
            Assert.Same(_li3, BrowserPathUtils.SelectElementByPath(_doc, path, out int last));
            Assert.Equal(3, last);
            Assert.Null(BrowserPathUtils.SelectElementByPath(_doc, "/HTML[0]/BODY[0]/UL[0]/LI[7]", out last));
            Assert.Equal(2, last);
            var rel = HtmlPath.RelativePath(new HtmlPath(Builder.BuildPath(_label)), new HtmlPath(Builder.BuildPath(_value)));
            Assert.Same(_value, BrowserPathUtils.SelectElementByPath(_label, rel.ToString(), out last));
        }

        [Fact]
        public void FiltersSelectTheirElementsAndReportErrors()
        {
            Assert.Equal(new[] { _li1, _li3 }, TagFilter.Create(_ctx, "<li class=\"item\">").SelectAllElements(_ctx));
            Assert.Equal(new[] { _li2 }, new AttributesFilter(new Core.Common.SerializableDictionary<string, string> { { "class", "other" } }).SelectAllElements(_ctx));
            Assert.Equal(new[] { _li1, _li2, _li3 }, MultiPathFilter.Create(_ctx, new List<string> { @"/HTML\[0]/BODY\[0]/UL\[0]/LI\[\d+]" }, true).SelectAllElements(_ctx));
            var bad = TagFilter.Create(_ctx, "li class=item");
            Assert.Empty(bad.SelectAllElements(_ctx));
            Assert.True(bad.HasError());
            var missing = MultiPathFilter.Create(_ctx, new List<string> { "/HTML[0]/BODY[0]/DIV[0]" }, false);
            Assert.Empty(missing.SelectAllElements(_ctx));
            Assert.True(missing.HasError());
            var none = TagFilter.Create(_ctx, "<li class=\"none\">");
            Assert.Empty(none.SelectAllElements(_ctx));
            Assert.True(none.HasWarning() && !none.HasError());
            Assert.True(new AttributesFilter().SelectAllElements(_ctx).Count == 0 && TagFilter.Create(null, "<b>").SelectAllElements(null).Count == 0);
        }

        [Fact]
        public void MacroFilterSelectsWhatItsMacroReturnsAndReportsCompileErrors()
        {
            var filter = new MacroFilter();
            filter.MacroProject.Code = "public List<IBrowserElement> Select(IBrowserNode root) { return ((IBrowserDocument)root).GetElementsByTagName(\"b\").ToList(); }";
            Assert.Equal(new[] { _label }, filter.SelectAllElements(_ctx));
            filter.MacroProject.Code = "public List<IBrowserElement> Select(IBrowserNode root) { return nothing; }";
            Assert.Empty(filter.SelectAllElements(_ctx));
            Assert.Contains("line 1", filter.Error);
        }

        [Fact]
        public void FilterBuilderFilterMatchesAllSamplesAndNoOther()
        {
            var builder = new TagFilterBuilder();
            builder.Init(_ctx);
            var filters = builder.BuildFiltersFromElements(new List<IBrowserElement> { _li1, _li3 }, null);
            Assert.NotEmpty(filters);
            Assert.All(filters, f => Assert.Equal(new[] { _li1, _li3 }, f.SelectAllElements(_ctx)));
            Assert.Empty(builder.BuildFiltersFromElements(new List<IBrowserElement> { _li1, _label }, null));
        }

        [Fact]
        public void EachFieldKindParsesItsTextThroughConverters()
        {
            var single = SingleField.Create(_li1);
            single.Converters.CreateDefaultConverters(_li1, true);
            single.Converters.Add(new RegexConverter { Regex = @"(\d+) EUR" });
            var multi = PathField.Create(new List<IBrowserElement> { _li1, _li3 });
            multi.Converters.Add(new ExtractMethodConverter(ExtractMethod.Html));
            var labeled = LabeledField.Create(_ctx, _label, _value);
            single.Name = "price"; multi.Name = "html";
            var action = new FieldParseAction { Fields = { single, multi, labeled } };
            Assert.True(action.Init(_ctx));
            var records = action.Parse();
            Assert.Equal(3, records.Count);
            Assert.Equal("10", records[2]["price"]);
            Assert.Equal("<li class=\"other\">x</li>", records[1]["html"]);
            Assert.Equal("Widget", records[0]["Name"]);
            Assert.Equal("25", single.Converters.ConvertTo(null, "Price: 25 EUR"));
        }

        [Fact]
        public void MacroConverterGivesWhatItsMacroReturns()
        {
            var field = SingleField.Create(_value);
            field.Name = "name";
            field.Converters.CreateDefaultConverters(_value, true);
            field.Converters.Add(new MacroConverter { MacroProject = new MacroProject("C#", "public object Convert(object value) { return value + \" (macro)\"; }") });
            var action = new FieldParseAction { Fields = { field } };
            Assert.True(action.Init(_ctx));
            Assert.Equal("Widget (macro)", action.Parse().Single()["name"]);
        }

        [Fact]
        public void MacroActionRunsItsMacroInThePageContext()
        {
            var page = new Page();
            page.Actions.Add(new MacroAction { MacroProject = new MacroProject("C#", "Context.Data[\"url\"] = Context.Document.Url;") });
            var engine = ActionEngine.Create(_ctx, _doc);
            Assert.True(engine.InitActions(page));
            engine.ExecuteActions(false);
            Assert.Equal(_doc.Url, _ctx.Data["url"]);
        }

        [Fact]
        public void PageMatcherPicksThePageByUrl()
        {
            var pages = new PageList();
            foreach (var url in new[] { "http://shop.test/item*", "http://shop.test/list*" })
                pages.Add(new Page { Name = url, Matchers = { new UrlPageMatcher(url) } });
            Assert.Same(pages[1], pages.GetPageByMatcher(_ctx, null));
            _doc.Url = new System.Uri("http://other.test/list");
            Assert.Null(pages.GetPageByMatcher(_ctx, null));
        }

        [Fact]
        public void ActionEngineRunsThePageActionsInOrder()
        {
            var page = new Page();
            page.Actions.Add(new InputAction { RootFilter = Filter.Create(_input), Value = "first" });
            page.Actions.Add(new InputAction { RootFilter = TagFilter.Create(_ctx, "<input name=\"q\">"), Value = "second" });
            var engine = ActionEngine.Create(_ctx, _doc);
            Assert.True(engine.InitActions(page));
            engine.ExecuteActions(false);
            Assert.Equal("second", _input.Value);
            Assert.Same(page.Actions[0], page.Actions.FindByFilter(Filter.Create(_input)));
        }

        [Fact]
        public void MultipleFieldGetsTheFilterThatMatchesAllItsSamples()
        {
            var field = Field.Create(new List<IBrowserElement> { _li1, _li2 });
            Assert.Equal(new[] { _li1, _li2, _li3 }, field.RootFilter.SelectAllElements(_ctx));
        }

        [Fact]
        public void FilterWithDocumentSelectorRunsInTheFrameDocumentItSelects()
        {
            var frame = new FakeDocument("http://shop.test/frame?p=2");
            var li = Li("item", "Price: 5 EUR");
            frame.Add(new FakeElement("html").Add(new FakeElement("body").Add(new FakeElement("ul").Add(li))));
            _doc.Body.AppendChild(new FakeFrame(frame));
            var filter = TagFilter.Create(_ctx, "<li class=\"item\">");
            filter.DocumentSelector = DocumentSelector.CreateFromElement(li, false);
            Assert.Equal(new[] { li }, filter.SelectAllElements(_ctx));
        }
    }
}
