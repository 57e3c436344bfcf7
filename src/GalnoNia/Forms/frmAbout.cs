/*
 * Shows an about dialog whose controls come from InitializeComponent. On load, it puts a fixed
 * credits text into the scrolling box, centers it, and fills the version label from the
 * application's product version. The link opens the developer site through Links, and the button
 * closes the form.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System.Drawing;
using System.Collections.Generic;
using DictionaryApp.Tools;
using ScrollingBox;

namespace GalnoNia.Forms
{
    public partial class frmAbout : MetroForm
    {
        public frmAbout()
        {
            // Creates the controls and wires the Click and Load handlers, so it must run before
            // Load uses scrollingBox1 or metroLabelVer.
            InitializeComponent();
        }

        /// <summary>
        /// The verbatim string keeps its line breaks and leading blank lines, so these show up as
        /// spacing in the scrolled text.
        /// </summary>
        public static string AboutText = @"

Cyrivex Dictionary ⭐PRO⭐
*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*

First biggest bilingual bangla dictionary with mega offline database !

(The database is updated twice per month.
For update version of GalnoNia 
visit our official website https://dictionary.example!)

Programming & Development
------------------------------
Jordan Reyes
contact@dictionary.example

Database Create and Process
------------------------------
Small Programmers Database Team

To join our database development team mail to :
contact@dictionary.example


Bug Informers
---------------
reporter01
reporter02

3rd Party Components
---------------------------

Scrolling Text
DELMATIC © 2005

WinApi
Copyright © 2004-2011 Lopeware

Metro UI
Copyright © Denricdenise

Ionic Zip. Library
Copyright © Dino Cheisa 2007,2008,2009

HTML Renderer
Copyright © Unknown (I forgot) :(

Google Translate
Copyright © Google Inc.



Speical Thanks
----------------
Morgan:)


Build Information
-------------------------
Visual Studio 2019 16.3.2 (Community Edition)


Cyrivex Keyboard & Bangla Tools
Copyright (C) 2021 Small Programmers
(https://devteam.example)

We are Smalll Programmers ! (https://devteam.example)


Thanks to all Cyrivex Dictionary users who are inspired us to keep this project alive !

           ";

        private void metroLinkSmallProGo_Click(object sender, EventArgs e)
        {
            Links.OpenDeveloperSite();
        }

        private void metroBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // Any exception here is caught and dropped, so the form still opens with whatever was
            // set before it.
            try
            {
                scrollingBox1.Items.Add(new ScrollingBoxText(AboutText));
                // Overrides the Near alignment set in the designer.
                scrollingBox1.Alignment = StringAlignment.Center;
                scrollingBox1.Padding = new Padding(10, 10, 0, 0);
                metroLabelVer.Text = "ver. " + Application.ProductVersion + "(beta)";
            }
            catch { }

        }
        
    }
}
