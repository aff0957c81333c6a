/*
 * Holds a date range whose two bounds both default to the current local time when an instance is
 * created.
 */
using DataServer.Entities;
using System;

namespace DataServer.DTO
{
    public class RangoFechasDto
    {
        public DateTime FechaDesde { get; set; } = DateTime.Now;
        public DateTime FechaHasta { get; set; } = DateTime.Now;
    }
}
