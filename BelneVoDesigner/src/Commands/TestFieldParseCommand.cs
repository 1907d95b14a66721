/*
 * Times a parse of the selected parse action's fields with a ZEngine over the designer context,
 * then shows the elapsed time. It groups the results into records, saves them as XML in the folder
 * from CommonUtils.GetFolder and opens that file through Process.Start. It needs both a selected
 * page and a parse action, and shows a message and stops when either is missing.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;
using BelneVo.Core.UndoFramework;
using BelneVo.Utilities;
using BelneVo.Core.Engine.Z;

namespace BelneVo.Designer.Commands
{
  public sealed class TestFieldParseCommand : DesignerCommand
  {
    public TestFieldParseCommand(IDesigner designer)
      : base(designer)
    {
    }

    public override string GetText()
    {
      return "Test FieldParse";
    }

    private static readonly ILog Log = LogManager.GetLogger(typeof(TestFieldParseCommand));

    protected override void ExecuteCore()
    {
      var page = Designer.GetPage();

      if (page == null)
      {
        MessageBox.Show("Select page to parse.");
        return;
      }

      var parseAction = Designer.GetAction() as ParseActionBase;

      if (parseAction == null)
      {
        MessageBox.Show("Select ParseAction to execute.");
        return;
      }

      var sw = new Stopwatch();
      // The timed span also covers the converter cache reset, so the shown time includes it.
      sw.Start();
      Designer.ResetConverterCache();
      ResultRecordList records = null;

      for (int i = 0; i < 1; i++)
      {
        var zEngine = new ZEngine(Designer.Context);
        ResultFieldList resultFieldList = zEngine.ParseFields(null, null, parseAction.Fields, null);
        records = resultFieldList.Grouping();
      }

      sw.Stop();
      // TimeSpan.ToString shows hh:mm:ss with a fraction, so a run of 1.25 seconds shows as
      // "00:00:01.2500000".
      MessageBox.Show(sw.Elapsed.ToString());

      if (records == null)
        return;

      try
      {
        string fileName = CommonUtils.GetFolder() + @"\TestFieldParse.Records.xml";
        records.Save(fileName, true);
        Process.Start(fileName);
      }
      catch (Exception ex)
      {
        Log.Error("", ex);
      }
    }
  }
}
