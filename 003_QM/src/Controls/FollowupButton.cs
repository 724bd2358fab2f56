using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using QM.Models;

namespace QM.Controls
{
    /// <summary>
    /// This class defines a control that is placed on the form's container at runtime.
    /// </summary>
    public class FollowupButton : ButtonEdit
    {
        public TOPICFOLLOWUP TopicFollowup { get; private set; }
        /// <summary>
        /// Defines the ButtonEdit's position on the form and defines its buttons.
        /// </summary>
        public FollowupButton(TOPICFOLLOWUP topicFollowup, int buttonTop)
        {
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            // Keeps the follow-up so event handlers can tell which follow-up this row belongs to.
            TopicFollowup = topicFollowup;
            ////
            //  Set the ButtonEdit's EditValue as the assignee name.
            // 
            EditValue = topicFollowup.ASSIGNEENAME;
            // 
            // Set the ButtonEdit's Location and Name.
            // 
            Location = new Point(3, buttonTop);
            // A tick-based name keeps names distinct when several rows are created, but two rows
            // made within the same tick would get the same name.
            Name = string.Format("buttonEdit{0}", DateTime.Now.Ticks);
            // 
            // Set the ButtonEdit's buttons.
            // 
            Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close),
                new EditorButton(ButtonPredefines.Right)});
            // 
            // Set the ButtonEdit's Size and Style.
            // 
            Size = new Size(257, 20);
            // Hiding the text editor shows the assignee name as a read-only caption, so the row
            // can only change through the Close and Right buttons.
            Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
        }
    }
}
