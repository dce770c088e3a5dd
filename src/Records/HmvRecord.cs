/*
 * Holds one telemetry sample from a device: position, speed, heading, GPS state and the states of
 * the dashcam, lights, siren, warning lamps, horn and screen. Each sample is stamped with both
 * server and client time and a trip id. It has no tenant id and no audit fields, unlike the team
 * and notice entities, and it is read back per device over a time window through the record
 * repository.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Highway.MaintenanceVehicle.Records
{
    public class HmvRecord : Entity<Guid>
    {
        [MaxLength(MaintenanceVehicleDbProperties.MaxLength_Code)]
        public string DeviceNo { get; set; }
        public DateTime ServerTime { get; set; }
        public DateTime ClientTime { get; set; }
        public long TripId { get; set; } 

        //经纬度
        public double Lng { get; set; }
        /// <summary>
        /// Latitude and longitude are plain doubles, and no range check is made here.
        /// </summary>
        public double Lat { get; set; }

        //速度，单位千米/小时
        public double Speed { get; set; }
        //改成定义一个int，用户拿到int后，自己处理度数，毕竟并不是所有地图都是这个单位的
        public int Direction { get; set; } //行进方向数值 0-360，正北方为0，顺时针方向角度增加，如正东方向值为 90
        public int GpsState { get; set; } //GPS状态 1正常 2不正常 

        //座舱状态

        //行车记录仪状态，0异常 1正常 供电电压
        public int Dvr { get; set; }
        //灯光状态，0关闭 1灯光1 2灯光2 3灯光3
        public int Light { get; set; }
        //警笛状态0关闭 1喇叭音效1 2喇叭音效2 3喇叭音效3 4警报音效
        public int Siren { get; set; }
        //警告灯0关闭 1警示灯1 2警示灯2 3警示灯3 
        public int Warning { get; set; }
        //喇叭0关闭 1打开鸣响
        public int Horn { get; set; }

        //大屏,0异常 1正常
        public int Screen { get; set; }

        protected HmvRecord()
        {
        }

        public HmvRecord(Guid id, string deviceNo, DateTime serverTime, DateTime clientTime, long tripId, double lng, double lat, double speed, int direction, int gpsState, int dvr, int light, int siren, int warning, int horn, int screen) : base(id)
        {
            DeviceNo = deviceNo;
            ServerTime = serverTime;
            ClientTime = clientTime;
            TripId = tripId;
            Lng = lng;
            Lat = lat;
            Speed = speed;
            // Direction is not normalized: 270 (due west under the clockwise-from-north
            // convention) is stored as given, and values outside 0 to 360 are not rejected.
            Direction = direction;
            GpsState = gpsState;
            Dvr = dvr;
            Light = light;
            Siren = siren;
            Warning = warning;
            Horn = horn;
            Screen = screen;
        }
    }
}
