/*
 * An edit dialog whose constructors, close, undo and redo handlers and public DrawGraph do no work
 * as shown.
 */
using System;
using DevExpress.XtraCharts;
using Super2d3dGraphLibrary;
using VentsimObjects;
using VentsimUtils;
using VuiUtils;

namespace Pumpsim
{
    public class GraphPipeOptimizer : VentsimEditDialog
    {
        public GraphPipeOptimizer()
        {
        }

        /// <summary>
        /// Only the toolkit reaches VentsimEditDialog; the PipeOptimise argument is not kept.
        /// </summary>
        public GraphPipeOptimizer(IVentsimToolkit toolkit, PipeOptimise pipeOptimise)
            : base(toolkit)            
        {
        }


        private void bClose_Click(object sender, EventArgs e)
        {

        }
        

        private void bUndo_Click(object sender, EventArgs e)
        {
           
            
        }


        private void bRedo_Click(object sender, EventArgs e)
        {  
           
        }


        public void DrawGraph()
        {
           
        }
    }
}
