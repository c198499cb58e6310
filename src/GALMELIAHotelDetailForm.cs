/*
 * Runs a hotel search on a background worker and shows the results in a printable grid. The DoWork
 * handler turns each filled filter in the search group box into an Entity SQL predicate with a
 * matching named ObjectParameter. It queries the Hotels set and hands back either the list or the
 * caught exception through e.Result. The completion handler binds the list or outputs the error,
 * then re-enables Search. Both the Search click and window load disable the button, start the
 * worker and pump messages until it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using LorneTro.Business.Hotels;
using System.Collections;
using LorneTro.Configuration;
using System.Data.OleDb;
using LorneTro.API.CallCenter;


namespace LorneTro.Windows.Statistic
{
    public partial class GALMELIAHotelDetailForm : CommonDialog
    {
        public GALMELIAHotelDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The AutoCompleteTextBox test comes first, so those boxes get Value = null even if that
        /// type is also a TextBox; other text boxes are emptied.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            foreach (Control c in this.gbBaseSearch.Controls)
            {
                if (c is AutoCompleteTextBox)
                {
                    (c as AutoCompleteTextBox).Value = null;
                }
                else if (c is TextBox)
                {
                    (c as TextBox).Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Reads the filter values straight from the controls. Each filled filter adds one
        /// predicate string and one parameter, so the two lists stay in step.
        /// </summary>
        void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = sender as BackgroundWorker;
            try
            {
                string msg = "生成查询条件...";
                bw.ReportProgress(0, new string[] {msg,msg});
                
                ArrayList searchCriteria = new ArrayList();
                ArrayList param = new ArrayList();
                
                // A filter applies when Value is non-null, but the parameter takes Key. Section,
                // Zone and type keys are cast to int, so a non-int key throws and is caught below
                // as the result.
                if (this.atbProvince.Value != null)
                {
                    searchCriteria.Add("it.ProvinceID = @ProvinceID");                   
                    param.Add(new ObjectParameter("ProvinceID", this.atbProvince.Key));
                }

                if (this.atbCity.Value != null)
                {
                    searchCriteria.Add("it.CityID = @cityID");                    
                    param.Add(new ObjectParameter("cityID", this.atbCity.Key));
                }

                if (this.atbSection.Value != null)
                {
                    searchCriteria.Add("it.SectionID = @sectionID");
                    param.Add(new ObjectParameter("sectionID", (int)this.atbSection.Key));
                }

                if (this.atbZone.Value != null)
                {
                    searchCriteria.Add("it.ZoneID = @zoneID");
                    param.Add(new ObjectParameter("zoneID", (int)this.atbZone.Key));
                }

                if (!string.IsNullOrEmpty(this.tbNameCN.Text.Trim()))
                {
                    // One @name parameter serves all three name fields. Input "abc" becomes
                    // "%abc%", a contains match on any of them.
                    searchCriteria.Add("(it.NameCN like @name or it.NameEN like @name or it.ChineseSpell like @name)");
                    param.Add(new ObjectParameter("name", string.Format("%{0}%", this.tbNameCN.Text.Trim())));
                }

                if (this.atbHotelType.Value != null)
                {
                    searchCriteria.Add("it.CategoryID = @CategoryID");
                    param.Add(new ObjectParameter("CategoryID", (int)this.atbHotelType.Key));
                }

                // Blank star text adds no filter. Non-numeric text is told on the UI thread, and
                // nothing is searched.
                if (!string.IsNullOrEmpty(this.tbStar.Text.Trim()))
                {
                    int i = 0;
                    if (!int.TryParse(this.tbStar.Text.Trim(), out i))
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            MessageBox.Show("星级只能是数字。", this.Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            this.tbStar.Focus();
                            this.tbStar.SelectAll();
                        }));
                        // Returning here leaves e.Result null, so the completion handler binds
                        // nothing and only re-enables Search.
                        return;
                    }
                    else
                    {
                        searchCriteria.Add("it.Rank = @rank");
                        param.Add(new ObjectParameter("rank", i));
                    }
                }

                string[] qc = new string[searchCriteria.Count];
                searchCriteria.CopyTo(qc);
                // For example, filling province and star gives "it.ProvinceID = @ProvinceID and
                // it.Rank = @rank". With no filters the string is empty and the LINQ branch is
                // taken.
                string final = string.Join(" and ", qc);

                ObjectParameter[] pp = new ObjectParameter[param.Count];
                param.CopyTo(pp);

                using (HotelsEntities ctx = new HotelsEntities(ConfigurationManager.HotelEntityConnString))
                {
                    IQueryable<Hotel> query;
                    // Both branches keep only hotels with non-null ExtraField5, ordered by
                    // ProvinceName; the string branch appends that condition in Entity SQL.
                    if (string.IsNullOrEmpty(final))
                    {
                        query = (from h in ctx.Hotels
                                 where h.ExtraField5 != null
                                 orderby h.ProvinceName
                                 select h);
                                                 
                    }
                    else
                    {
                        final += " and it.ExtraField5 is not null";
                        query = ctx.Hotels.Where(final, pp).OrderBy(h => h.ProvinceName);
                    }
                    // ToList runs the query while the context is still open, before the using
                    // block disposes it.
                    e.Result = query.ToList();
                }
            }
            catch (Exception ex)
            {
                // The exception is returned as the result rather than rethrown, so the completion
                // handler checks e.Result for an Exception as well as e.Error.
                e.Result = ex;
            }
        }

        void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Output(e.Error.ToString());
            }
            else if (e.Result is Exception)
            {
                Output(e.Result.ToString());
            }
            else if (e.Result != null)
            {
                // Binds the list directly, replacing the designer's binding source as the grid's
                // DataSource.
                this.pdgvHotelDetail.DataSource = e.Result;
            }
            this.btnSearch.Enabled = true;
        }

        private void ebspPager_GoPage(object sender, PagingEventArgs e)
        {
        }

        /// <summary>
        /// Disabling Search keeps a second click from calling RunWorkerAsync while the worker is
        /// busy. The DoEvents loop keeps the window responsive, so the completion handler runs
        /// before this method returns.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.btnSearch.Enabled = false;
            this.bgWorker.RunWorkerAsync();
            while (bgWorker.IsBusy)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs the same search once the window has loaded; with all filters empty the grid opens
        /// with every hotel that has ExtraField5 set.
        /// </summary>
        private void GALMELIAHotelDetailForm_WindowHasLoaded(object sender, EventArgs e)
        {
            this.btnSearch.Enabled = false;
            this.bgWorker.RunWorkerAsync();
            while (bgWorker.IsBusy)
            {
                Application.DoEvents();
            }
        }
    }
}
