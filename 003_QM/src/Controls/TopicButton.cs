using DevExpress.XtraEditors.Controls;
using QM.Models;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace QM.Controls
{
    public class TopicButton:DevExpress.XtraEditors.ButtonEdit
    {
        public MEETINGTOPICS Topic { get; private set; }
        public TopicButton(MEETINGTOPICS topic, int buttonTop)
        {
            this.Properties.BeginInit();
            this.Topic = topic;
            this.EditValue = topic.TOPICTITLE;
            this.Location = new System.Drawing.Point(3, buttonTop);
            this.Name = string.Format("buttonEdit{0}", DateTime.Now.Ticks);
            this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
                    new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Delete),
                    new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Ellipsis)});
            this.Size = new System.Drawing.Size(232, 20);
            this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.Properties.EndInit();
        }
    }
}
