-- The local database, for PostgreSQL: its tables, and one function for each stored procedure that
-- src/DataAccess.cs calls, with the parameter names it sends (without the @). Result columns are
-- named as the program reads them. A function that returns an int answers as the procedure's
-- return value; the new records' ids come from one sequence, so the "APMN" ids that the program
-- builds from them never collide.

-- functions may name tables that are created further down
SET check_function_bodies = off;

CREATE SEQUENCE pm_local_id;

-- ---- settings ------------------------------------------------------------------------------

CREATE TABLE pm_settings (
    ccsaccountno text NOT NULL DEFAULT '',
    ccspassword text NOT NULL DEFAULT '',
    hotfolder text NOT NULL DEFAULT '',
    destinationfolder text NOT NULL DEFAULT '',
    autorotate boolean NOT NULL DEFAULT false,
    sendfullsize boolean NOT NULL DEFAULT false,
    delayimageprocessing boolean NOT NULL DEFAULT false,
    askcellphoneonly boolean NOT NULL DEFAULT true,
    askisaction boolean NOT NULL DEFAULT true,
    startuploadonlogin boolean NOT NULL DEFAULT false,
    checkforflashair boolean NOT NULL DEFAULT false,
    version text NOT NULL DEFAULT '1.0.0.0',
    acceptalphas boolean NOT NULL DEFAULT false,
    acceptbetas boolean NOT NULL DEFAULT false,
    lastupdatereminder timestamp NOT NULL DEFAULT '1900-01-01'
);
INSERT INTO pm_settings DEFAULT VALUES;

CREATE FUNCTION get_pm_settings()
RETURNS TABLE ("CCSAccountNo" text, "CCSPassword" text, "HotFolder" text, "DestinationFolder" text,
    "AutoRotate" boolean, "SendfullSize" boolean, "Delayimageprocessing" boolean, "AskCellPhoneOnly" boolean,
    "AskIsAction" boolean, "StartUploadonLogin" boolean, "CheckforFlashAir" boolean, "Version" text,
    "AcceptAlphas" boolean, "AcceptBetas" boolean, "LastUpdateReminder" timestamp)
LANGUAGE sql AS $$
    SELECT ccsaccountno, ccspassword, hotfolder, destinationfolder, autorotate, sendfullsize, delayimageprocessing,
           askcellphoneonly, askisaction, startuploadonlogin, checkforflashair, version, acceptalphas, acceptbetas,
           lastupdatereminder
    FROM pm_settings LIMIT 1
$$;

-- a parameter left out keeps its value, so one can be set alone:  SELECT update_pm_settings(acctno => '12345');
CREATE FUNCTION update_pm_settings(acctno text = NULL, acctpwd text = NULL, hotfolder text = NULL,
    autorotate boolean = NULL, sendfullsize boolean = NULL, destination text = NULL,
    delayimageprocessing boolean = NULL, askcellphoneonly boolean = NULL, askisaction boolean = NULL,
    startuploadonlogin boolean = NULL, checkforflashair boolean = NULL, version text = NULL,
    acceptalphas boolean = NULL, acceptbetas boolean = NULL, lastupdatereminder timestamp = NULL)
RETURNS void LANGUAGE sql AS $$
    UPDATE pm_settings SET ccsaccountno = coalesce($1, ccsaccountno), ccspassword = coalesce($2, ccspassword),
        hotfolder = coalesce($3, hotfolder), autorotate = coalesce($4, autorotate),
        sendfullsize = coalesce($5, sendfullsize), destinationfolder = coalesce($6, destinationfolder),
        delayimageprocessing = coalesce($7, delayimageprocessing), askcellphoneonly = coalesce($8, askcellphoneonly),
        askisaction = coalesce($9, askisaction), startuploadonlogin = coalesce($10, startuploadonlogin),
        checkforflashair = coalesce($11, checkforflashair), version = coalesce($12, version),
        acceptalphas = coalesce($13, acceptalphas), acceptbetas = coalesce($14, acceptbetas),
        lastupdatereminder = coalesce($15, lastupdatereminder)
$$;

-- ---- events --------------------------------------------------------------------------------

CREATE TABLE pm_event (
    eventid bigint PRIMARY KEY,
    orderno text NOT NULL,
    acctno text NOT NULL,
    eventtype text,
    offertype text,
    eventname text,
    lastsync timestamp NOT NULL DEFAULT '1900-01-01',
    syncinprocess boolean NOT NULL DEFAULT false,
    lastaccessed timestamp NOT NULL DEFAULT now()
);

CREATE TYPE pm_event_row AS ("EventID" bigint, "OrderNo" text, "EventType" text, "OfferType" text, "AcctNo" text,
    "EventName" text, "LastSync" timestamp, "SyncinProcess" boolean, "LastAccessed" timestamp);

-- a login touches the event, so RemoveExpiredEvents keeps it
CREATE FUNCTION get_pm_event(orderno text, acctno text) RETURNS SETOF pm_event_row LANGUAGE sql AS $$
    UPDATE pm_event SET lastaccessed = now() WHERE orderno = $1 AND acctno = $2
    RETURNING eventid, orderno, eventtype, offertype, acctno, eventname, lastsync, syncinprocess, lastaccessed
$$;

CREATE FUNCTION get_pm_eventfromid(eventid bigint) RETURNS SETOF pm_event_row LANGUAGE sql AS $$
    SELECT eventid, orderno, eventtype, offertype, acctno, eventname, lastsync, syncinprocess, lastaccessed
    FROM pm_event WHERE eventid = $1
$$;

CREATE FUNCTION udpate_pm_event(acctno text, eventid bigint, orderno text, eventtype text, offertype text, name text)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_event (acctno, eventid, orderno, eventtype, offertype, eventname) VALUES ($1, $2, $3, $4, $5, $6)
    ON CONFLICT (eventid) DO UPDATE SET acctno = excluded.acctno, orderno = excluded.orderno,
        eventtype = excluded.eventtype, offertype = excluded.offertype, eventname = excluded.eventname
$$;

CREATE FUNCTION udpate_pm_event_syncend(eventid bigint) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_event SET lastsync = now(), syncinprocess = false WHERE eventid = $1
$$;

-- ---- divisions, names, groups, poses --------------------------------------------------------

CREATE TABLE pm_division (
    eventid bigint NOT NULL,
    uid text NOT NULL,
    divisionid bigint,
    name text,
    PRIMARY KEY (eventid, uid)
);

CREATE TABLE pm_ordername (
    id bigint PRIMARY KEY DEFAULT nextval('pm_local_id'),
    uid text NOT NULL,
    nameid text,
    eventid bigint NOT NULL,
    preorderid bigint,
    orderid bigint,
    ordid text,
    type text,
    participant text,
    orderdate timestamp,
    customername text,
    division text,
    divisionid bigint,
    teamname text,
    folderframe text,
    imagesassigned integer,
    firstname text,
    lastname text,
    cellphone text,
    email text,
    added boolean NOT NULL DEFAULT false,      -- made here and not yet sent to the web service
    UNIQUE (eventid, uid)
);

CREATE TABLE pm_group (
    id bigint PRIMARY KEY DEFAULT nextval('pm_local_id'),
    uid text NOT NULL,
    eventid bigint NOT NULL,
    name text,
    divisionid bigint,
    added boolean NOT NULL DEFAULT false
);

CREATE TABLE pm_pose (
    poseid integer PRIMARY KEY,
    name text
);

CREATE TABLE pm_preorderpose (
    preorderid integer NOT NULL,
    poseid integer NOT NULL,
    PRIMARY KEY (preorderid, poseid)
);

-- the division list holds the divisions, then the event's groups (uids that are not "D...")
CREATE FUNCTION GetDivisions(eventid bigint) RETURNS TABLE ("DivisionID" bigint, "UID" text, "Name" text)
LANGUAGE sql AS $$
    SELECT divisionid, uid, name FROM (
        SELECT divisionid, uid, name, 0 AS k FROM pm_division WHERE eventid = $1
        UNION ALL
        SELECT divisionid, uid, name, 1 FROM pm_group WHERE eventid = $1) d
    ORDER BY k, name
$$;

CREATE FUNCTION update_pm_division(eventid bigint, uid text, divisionid bigint, name text) RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_division VALUES ($1, $2, $3, $4)
    ON CONFLICT (eventid, uid) DO UPDATE SET divisionid = excluded.divisionid, name = excluded.name
$$;

CREATE FUNCTION delete_pm_division(eventid bigint, divisionid bigint) RETURNS void LANGUAGE sql AS $$
    DELETE FROM pm_division WHERE eventid = $1 AND divisionid = $2
$$;

CREATE FUNCTION update_pm_ordernames(uid text, nameid text, eventid bigint, preorderid bigint, orderID bigint,
    ordid text, type text, participant text, orderdate timestamp, customername text, division text,
    divisionid bigint, teamname text, folderframe text, imagesassigned integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_ordername (uid, nameid, eventid, preorderid, orderid, ordid, type, participant, orderdate,
        customername, division, divisionid, teamname, folderframe, imagesassigned)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15)
    ON CONFLICT (eventid, uid) DO UPDATE SET nameid = excluded.nameid, preorderid = excluded.preorderid,
        orderid = excluded.orderid, ordid = excluded.ordid, type = excluded.type, participant = excluded.participant,
        orderdate = excluded.orderdate, customername = excluded.customername, division = excluded.division,
        divisionid = excluded.divisionid, teamname = excluded.teamname, folderframe = excluded.folderframe,
        imagesassigned = excluded.imagesassigned
$$;

CREATE FUNCTION delete_pm_ordername(eventid bigint, uid text) RETURNS void LANGUAGE sql AS $$
    DELETE FROM pm_ordername WHERE eventid = $1 AND uid = $2
$$;

CREATE TYPE pm_name_row AS ("UID" text, "Participant" text, "NameID" text, "EventID" bigint, "Division" text,
    "DivisionID" bigint, "TeamName" text, "CellPhone" text, "Email" text, "PreorderID" bigint);

-- the names of an event, or of one division or group, given by its display text
CREATE FUNCTION get_pm_ordernames2(eventid bigint, divisionuid text) RETURNS SETOF pm_name_row LANGUAGE sql AS $$
    SELECT uid, participant, nameid, eventid, division, divisionid, teamname, cellphone, email, preorderid
    FROM pm_ordername
    WHERE eventid = $1 AND (coalesce($2, '') = '' OR division = $2 OR teamname = $2)
    ORDER BY participant, uid
$$;

CREATE FUNCTION get_pm_ordernamessearch2(eventid bigint, searchtext text) RETURNS SETOF pm_name_row LANGUAGE sql AS $$
    SELECT uid, participant, nameid, eventid, division, divisionid, teamname, cellphone, email, preorderid
    FROM pm_ordername
    WHERE eventid = $1 AND (participant ILIKE '%' || $2 || '%' OR uid ILIKE '%' || $2 || '%' OR nameid ILIKE '%' || $2 || '%')
    ORDER BY participant, uid
$$;

CREATE FUNCTION get_pm_getname(uid text) RETURNS SETOF pm_name_row LANGUAGE sql AS $$
    SELECT uid, participant, nameid, eventid, division, divisionid, teamname, cellphone, email, preorderid
    FROM pm_ordername WHERE uid = $1
$$;

CREATE FUNCTION get_pm_cellemailnames(eventid bigint) RETURNS SETOF pm_name_row LANGUAGE sql AS $$
    SELECT uid, participant, nameid, eventid, division, divisionid, teamname, cellphone, email, preorderid
    FROM pm_ordername WHERE eventid = $1 AND (cellphone IS NOT NULL OR email IS NOT NULL)
    ORDER BY id
$$;

CREATE FUNCTION insert_pm_participant(DivisionID bigint, eventid bigint, teamname text, firstname text, lastname text)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO pm_ordername (uid, eventid, divisionid, teamname, firstname, lastname, participant, added)
    VALUES ('', $2, $1, $3, $4, $5, trim(coalesce($4, '') || ' ' || coalesce($5, '')), true)
    RETURNING id::integer
$$;

CREATE FUNCTION insert_pm_cellemail(DivisionID bigint, eventid bigint, teamname text, cellphone text, email text)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO pm_ordername (uid, eventid, divisionid, teamname, cellphone, email, participant, added)
    VALUES ('', $2, $1, $3, $4, $5, trim(coalesce($4, '') || ' ' || coalesce($5, '')), true)
    RETURNING id::integer
$$;

-- a local record's uid is "APMN" and its id, as the program builds it from the return value
CREATE FUNCTION pm_set_local_uid() RETURNS trigger LANGUAGE plpgsql AS $$
BEGIN
    IF NEW.uid = '' THEN NEW.uid := 'APMN' || NEW.id; END IF;
    RETURN NEW;
END $$;
CREATE TRIGGER pm_ordername_uid BEFORE INSERT ON pm_ordername FOR EACH ROW EXECUTE FUNCTION pm_set_local_uid();
CREATE TRIGGER pm_group_uid BEFORE INSERT ON pm_group FOR EACH ROW EXECUTE FUNCTION pm_set_local_uid();

CREATE FUNCTION get_pm_Addednames(eventid bigint)
RETURNS TABLE ("ID" bigint, "UID" text, "EventID" bigint, "FirstName" text, "LastName" text, "CellPhone" text,
    "Email" text, "DivisionID" bigint, "TeamName" text)
LANGUAGE sql AS $$
    SELECT id, uid, eventid, firstname, lastname, cellphone, email, divisionid, teamname
    FROM pm_ordername WHERE eventid = $1 AND added ORDER BY id
$$;

-- the web service's uid replaces the local one, in the name and in every photo and change that uses it
CREATE FUNCTION update_pm_newparticipant(eventid bigint, currentUID text, newUID text) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_ordername SET uid = $3, added = false WHERE eventid = $1 AND uid = $2;
    UPDATE pm_image SET uid = $3 WHERE uid = $2;
    UPDATE pm_change SET uid = $3 WHERE uid = $2;
    UPDATE pm_change SET olduid = $3 WHERE olduid = $2;
$$;

CREATE FUNCTION insert_pm_group(eventid bigint, teamname text) RETURNS integer LANGUAGE sql AS $$
    INSERT INTO pm_group (uid, eventid, name, added) VALUES ('', $1, $2, true) RETURNING id::integer
$$;

CREATE TYPE pm_group_row AS ("UID" text, "EventID" bigint, "Name" text, "DivisionID" bigint);

CREATE FUNCTION get_pm_groups(eventid bigint) RETURNS SETOF pm_group_row LANGUAGE sql AS $$
    SELECT uid, eventid, name, divisionid FROM pm_group WHERE eventid = $1 ORDER BY name
$$;

CREATE FUNCTION get_pm_getgroup(uid text) RETURNS SETOF pm_group_row LANGUAGE sql AS $$
    SELECT uid, eventid, name, divisionid FROM pm_group WHERE uid = $1
$$;

CREATE FUNCTION get_pm_getgroupname(uid text) RETURNS TABLE ("Name" text) LANGUAGE sql AS $$
    SELECT name FROM pm_group WHERE uid = $1
$$;

CREATE FUNCTION get_pm_Addedgroups(eventid bigint)
RETURNS TABLE ("ID" bigint, "UID" text, "EventID" bigint, "TeamName" text) LANGUAGE sql AS $$
    SELECT id, uid, eventid, name FROM pm_group WHERE eventid = $1 AND added ORDER BY id
$$;

CREATE FUNCTION update_pm_newgroup(eventid bigint, currentUID text, newUID text) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_group SET uid = $3, added = false WHERE eventid = $1 AND uid = $2;
    UPDATE pm_groupimage SET uid = $3 WHERE uid = $2;
    UPDATE pm_change SET uid = $3 WHERE uid = $2;
    UPDATE pm_change SET olduid = $3 WHERE olduid = $2;
$$;

CREATE FUNCTION update_pm_poses(poseid integer, name text) RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_pose VALUES ($1, $2) ON CONFLICT (poseid) DO UPDATE SET name = excluded.name
$$;

CREATE FUNCTION update_pm_preorderposes(preorderid integer, poseid integer) RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_preorderpose VALUES ($1, $2) ON CONFLICT DO NOTHING
$$;

-- the poses that the participant's pre-order holds
CREATE FUNCTION get_pm_uid_poses(uid text) RETURNS TABLE ("PoseID" integer, "Name" text) LANGUAGE sql AS $$
    SELECT DISTINCT p.poseid, p.name FROM pm_ordername n
    JOIN pm_preorderpose pp ON pp.preorderid = n.preorderid
    JOIN pm_pose p ON p.poseid = pp.poseid
    WHERE n.uid = $1 ORDER BY p.poseid
$$;

-- ---- party pictures: contacts for a face in a photo ------------------------------------------

CREATE TABLE pm_ppname (
    id bigint PRIMARY KEY DEFAULT nextval('pm_local_id'),
    eventid bigint NOT NULL,
    orderno text,
    roll text,
    frame text,
    x integer,
    y integer,
    firstname text,
    lastname text,
    cellphone text,
    email text,
    syncedid bigint                            -- the web service's id, once sent
);

CREATE FUNCTION insert_pm_PPcellemail(eventid bigint, OrderNo text, Roll text, Frame text, X integer, Y integer,
    firstname text, lastname text, cellphone text, email text)
RETURNS integer LANGUAGE sql AS $$
    INSERT INTO pm_ppname (eventid, orderno, roll, frame, x, y, firstname, lastname, cellphone, email)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10) RETURNING id::integer
$$;

CREATE FUNCTION get_pm_AddedPPnames(eventid bigint)
RETURNS TABLE ("ID" bigint, "EventID" bigint, "OrderNo" text, "Roll" text, "Frame" text, "X" integer, "Y" integer,
    "FirstName" text, "LastName" text, "CellPhone" text, "Email" text)
LANGUAGE sql AS $$
    SELECT id, eventid, orderno, roll, frame, x, y, firstname, lastname, cellphone, email
    FROM pm_ppname WHERE eventid = $1 AND syncedid IS NULL ORDER BY id
$$;

CREATE FUNCTION update_pm_PPNamesynced(eventid bigint, currentID bigint, syncedID bigint) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_ppname SET syncedid = $3 WHERE eventid = $1 AND id = $2
$$;

-- contacts collected per frame of one camera folder
CREATE FUNCTION get_pm_CellEmailsCollected(Eventid bigint, Folder text)
RETURNS TABLE ("Frame" text, "Contacts" bigint) LANGUAGE sql AS $$
    SELECT frame, count(*) FROM pm_ppname WHERE eventid = $1 AND roll = $2 GROUP BY frame ORDER BY frame
$$;

-- ---- photos ----------------------------------------------------------------------------------
-- A photo's frame is its file name without extension. Rows from the web service come in through
-- update_pm_image and update_pm_groupimage; rows taken here are "added" until they are synced.

CREATE TABLE pm_image (
    id bigint PRIMARY KEY DEFAULT nextval('pm_local_id'),
    uid text NOT NULL,
    preorderimageid bigint,
    preorderid bigint,
    orderno text NOT NULL,
    roll text NOT NULL,
    frame text NOT NULL,
    divisionid bigint,
    teamname text,
    ordid text,
    participant text,
    isdefault boolean NOT NULL DEFAULT false,
    isdeleted boolean NOT NULL DEFAULT false,
    divteamoverride boolean NOT NULL DEFAULT false,
    isaction boolean NOT NULL DEFAULT false,
    poseid integer,
    added boolean NOT NULL DEFAULT false,
    synced boolean NOT NULL DEFAULT true,
    UNIQUE (uid, orderno, roll, frame)
);

CREATE TABLE pm_groupimage (
    id bigint PRIMARY KEY DEFAULT nextval('pm_local_id'),
    uid text NOT NULL,
    preordergroupimageid bigint,
    eventid bigint,
    disporder integer,
    orderno text NOT NULL,
    roll text NOT NULL,
    frame text NOT NULL,
    divisionid bigint,
    teamname text,
    name text,
    isdefault boolean NOT NULL DEFAULT false,
    isdeleted boolean NOT NULL DEFAULT false,
    added boolean NOT NULL DEFAULT false,
    synced boolean NOT NULL DEFAULT true,
    UNIQUE (uid, orderno, roll, frame)
);

CREATE TABLE pm_ppimage (
    id bigint PRIMARY KEY DEFAULT nextval('pm_local_id'),
    orderno text NOT NULL,
    roll text NOT NULL,
    frame text NOT NULL,
    syncedid bigint
);

-- every other local change to a photo, by kind, waiting for its sync
CREATE TABLE pm_change (
    id bigint PRIMARY KEY DEFAULT nextval('pm_local_id'),
    kind text NOT NULL,     -- reassign, reassigngroup, default, defaultgroup, posedefault, posedefaultgroup,
                            -- poseid, poseidgroup, deleted, visibility, imagetype
    uid text,
    olduid text,
    orderno text NOT NULL,
    roll text NOT NULL,
    frame text NOT NULL,
    poseid integer,
    visible boolean,
    imagetype text,
    synced boolean NOT NULL DEFAULT false
);

CREATE TABLE pm_faceloc (
    orderno text NOT NULL,
    roll text NOT NULL,
    frame text NOT NULL,
    x integer,
    y integer,
    width integer,
    height integer
);

CREATE TABLE pm_sonyimage (
    id bigint PRIMARY KEY DEFAULT nextval('pm_local_id'),
    filename text NOT NULL
);

CREATE FUNCTION update_pm_image(uid text, preorderimageid bigint, PreorderID bigint, mainorderno text, roll text,
    frame text, divisionid bigint, teamname text, ordid text, participant text, IsDefault boolean, IsDeleted boolean)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_image (uid, preorderimageid, preorderid, orderno, roll, frame, divisionid, teamname, ordid,
        participant, isdefault, isdeleted)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12)
    ON CONFLICT (uid, orderno, roll, frame) DO UPDATE SET preorderimageid = excluded.preorderimageid,
        preorderid = excluded.preorderid, divisionid = excluded.divisionid, teamname = excluded.teamname,
        ordid = excluded.ordid, participant = excluded.participant, isdefault = excluded.isdefault,
        isdeleted = excluded.isdeleted
$$;

CREATE FUNCTION update_pm_groupimage(uid text, preordergroupimageid bigint, eventid bigint, disporder integer,
    mainorderno text, roll text, frame text, divisionid bigint, teamname text, name text, IsDefault boolean,
    IsDeleted boolean)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_groupimage (uid, preordergroupimageid, eventid, disporder, orderno, roll, frame, divisionid,
        teamname, name, isdefault, isdeleted)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12)
    ON CONFLICT (uid, orderno, roll, frame) DO UPDATE SET preordergroupimageid = excluded.preordergroupimageid,
        eventid = excluded.eventid, disporder = excluded.disporder, divisionid = excluded.divisionid,
        teamname = excluded.teamname, name = excluded.name, isdefault = excluded.isdefault, isdeleted = excluded.isdeleted
$$;

CREATE FUNCTION insert_pm_AddedImage(uid text, orderno text, roll text, frame text, divisionid bigint, teamname text,
    DivTeamOverride boolean, IsAction boolean, ordid text, preorderid bigint, PoseID integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_image (uid, orderno, roll, frame, divisionid, teamname, divteamoverride, isaction, ordid,
        preorderid, poseid, added, synced)
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, true, false)
    ON CONFLICT (uid, orderno, roll, frame) DO UPDATE SET poseid = excluded.poseid, isdeleted = false,
        added = true, synced = false
$$;

CREATE FUNCTION insert_pm_AddedGroupImage(uid text, orderno text, roll text, frame text, divisionid bigint, teamname text)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_groupimage (uid, orderno, roll, frame, divisionid, teamname, added, synced)
    VALUES ($1, $2, $3, $4, $5, $6, true, false)
    ON CONFLICT (uid, orderno, roll, frame) DO UPDATE SET isdeleted = false, added = true, synced = false
$$;

CREATE FUNCTION insert_pm_AddedPPImage(orderno text, roll text, frame text) RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_ppimage (orderno, roll, frame) VALUES ($1, $2, $3)
$$;

CREATE TYPE pm_image_row AS ("ID" bigint, "UID" text, "OrderNo" text, "Roll" text, "Frame" text,
    "DivisionID" bigint, "TeamName" text, "DivTeamOverride" boolean, "IsAction" boolean, "PoseID" integer,
    "IsDefault" boolean);

CREATE FUNCTION get_pm_AddedImages(orderno text) RETURNS SETOF pm_image_row LANGUAGE sql AS $$
    SELECT id, uid, orderno, roll, frame, divisionid, teamname, divteamoverride, isaction, poseid, isdefault
    FROM pm_image WHERE orderno = $1 AND added AND NOT synced ORDER BY id
$$;

CREATE FUNCTION get_pm_AddedImagesforRoll(orderno text, roll text) RETURNS SETOF pm_image_row LANGUAGE sql AS $$
    SELECT id, uid, orderno, roll, frame, divisionid, teamname, divteamoverride, isaction, poseid, isdefault
    FROM pm_image WHERE orderno = $1 AND roll = $2 AND added AND NOT synced ORDER BY id
$$;

CREATE FUNCTION get_pm_AddedGroupImages(orderno text) RETURNS SETOF pm_image_row LANGUAGE sql AS $$
    SELECT id, uid, orderno, roll, frame, divisionid, teamname, false, false, NULL::integer, isdefault
    FROM pm_groupimage WHERE orderno = $1 AND added AND NOT synced ORDER BY id
$$;

CREATE FUNCTION get_pm_AddedPPImages(orderno text)
RETURNS TABLE ("ID" bigint, "OrderNo" text, "Roll" text, "Frame" text) LANGUAGE sql AS $$
    SELECT id, orderno, roll, frame FROM pm_ppimage WHERE orderno = $1 AND syncedid IS NULL ORDER BY id
$$;

-- the participant's photos on one roll of an order, oldest first
CREATE FUNCTION get_pm_uid_order_roll_images(uid text, orderno text, roll text) RETURNS SETOF pm_image_row LANGUAGE sql AS $$
    SELECT id, uid, orderno, roll, frame, divisionid, teamname, divteamoverride, isaction, poseid, isdefault
    FROM pm_image WHERE uid = $1 AND orderno = $2 AND roll = $3 AND NOT isdeleted ORDER BY id
$$;

CREATE FUNCTION get_pm_uid_order_roll_poseid_images(uid text, orderno text, roll text, poseid integer)
RETURNS SETOF pm_image_row LANGUAGE sql AS $$
    SELECT id, uid, orderno, roll, frame, divisionid, teamname, divteamoverride, isaction, poseid, isdefault
    FROM pm_image WHERE uid = $1 AND orderno = $2 AND roll = $3 AND poseid = $4 AND NOT isdeleted ORDER BY id
$$;

CREATE FUNCTION get_pm_last20pp_order_roll_images(orderno text, roll text)
RETURNS TABLE ("ID" bigint, "OrderNo" text, "Roll" text, "Frame" text) LANGUAGE sql AS $$
    SELECT * FROM (SELECT id, orderno, roll, frame FROM pm_ppimage WHERE orderno = $1 AND roll = $2
                   ORDER BY id DESC LIMIT 20) last20 ORDER BY id
$$;

CREATE FUNCTION get_pm_facelocsforframe(orderno text, roll text, frame text)
RETURNS TABLE ("X" integer, "Y" integer, "Width" integer, "Height" integer) LANGUAGE sql AS $$
    SELECT x, y, width, height FROM pm_faceloc WHERE orderno = $1 AND roll = $2 AND frame = $3
$$;

CREATE FUNCTION update_pm_imagesynced(id integer, uid text) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_image SET synced = true, added = false, uid = coalesce(nullif($2, ''), uid) WHERE id = $1
$$;

CREATE FUNCTION update_pm_groupimagesynced(id integer, uid text) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_groupimage SET synced = true, added = false, uid = coalesce(nullif($2, ''), uid) WHERE id = $1
$$;

CREATE FUNCTION update_pm_PPimagesynced(id integer, syncedid integer) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_ppimage SET syncedid = $2 WHERE id = $1
$$;

-- ---- changes to photos ------------------------------------------------------------------------
-- Each records the change and applies it to the local photos.

CREATE FUNCTION insert_pm_reassignimage(olduid text, orderno text, roll text, frame text, newuid text)
RETURNS void LANGUAGE sql AS $$
    UPDATE pm_image SET uid = $5 WHERE uid = $1 AND orderno = $2 AND roll = $3 AND frame = $4;
    INSERT INTO pm_change (kind, olduid, orderno, roll, frame, uid) VALUES ('reassign', $1, $2, $3, $4, $5);
$$;

CREATE FUNCTION insert_pm_reassigngroupimage(olduid text, orderno text, roll text, frame text, newuid text)
RETURNS void LANGUAGE sql AS $$
    UPDATE pm_groupimage SET uid = $5 WHERE uid = $1 AND orderno = $2 AND roll = $3 AND frame = $4;
    INSERT INTO pm_change (kind, olduid, orderno, roll, frame, uid) VALUES ('reassigngroup', $1, $2, $3, $4, $5);
$$;

CREATE FUNCTION insert_pm_DefaultImage(uid text, orderno text, roll text, frame text) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_image SET isdefault = (frame = $4) WHERE uid = $1 AND orderno = $2;
    INSERT INTO pm_change (kind, uid, orderno, roll, frame) VALUES ('default', $1, $2, $3, $4);
$$;

CREATE FUNCTION insert_pm_DefaultGroupImage(uid text, orderno text, roll text, frame text) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_groupimage SET isdefault = (frame = $4) WHERE uid = $1 AND orderno = $2;
    INSERT INTO pm_change (kind, uid, orderno, roll, frame) VALUES ('defaultgroup', $1, $2, $3, $4);
$$;

CREATE FUNCTION insert_pm_PoseDefaultImage(uid text, orderno text, roll text, frame text, poseid integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_change (kind, uid, orderno, roll, frame, poseid) VALUES ('posedefault', $1, $2, $3, $4, $5)
$$;

CREATE FUNCTION insert_pm_PoseDefaultGroupImage(uid text, orderno text, roll text, frame text, poseid integer)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_change (kind, uid, orderno, roll, frame, poseid) VALUES ('posedefaultgroup', $1, $2, $3, $4, $5)
$$;

CREATE FUNCTION insert_pm_PoseIDChanges(uid text, orderno text, roll text, frame text, poseid integer)
RETURNS void LANGUAGE sql AS $$
    UPDATE pm_image SET poseid = $5 WHERE uid = $1 AND orderno = $2 AND roll = $3 AND frame = $4;
    INSERT INTO pm_change (kind, uid, orderno, roll, frame, poseid) VALUES ('poseid', $1, $2, $3, $4, $5);
$$;

CREATE FUNCTION insert_pm_PoseIDGroupChanges(uid text, orderno text, roll text, frame text)
RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_change (kind, uid, orderno, roll, frame) VALUES ('poseidgroup', $1, $2, $3, $4)
$$;

CREATE FUNCTION insert_pm_DeletedImage(uid text, orderno text, roll text, frame text) RETURNS void LANGUAGE sql AS $$
    UPDATE pm_image SET isdeleted = true WHERE uid = $1 AND orderno = $2 AND roll = $3 AND frame = $4;
    INSERT INTO pm_change (kind, uid, orderno, roll, frame) VALUES ('deleted', $1, $2, $3, $4);
$$;

CREATE FUNCTION insert_pm_ImageVisibility(orderno text, roll text, frame text, visible boolean) RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_change (kind, orderno, roll, frame, visible) VALUES ('visibility', $1, $2, $3, $4)
$$;

CREATE FUNCTION insert_pm_ImageType(orderno text, roll text, frame text, imagetype text) RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_change (kind, orderno, roll, frame, imagetype) VALUES ('imagetype', $1, $2, $3, $4)
$$;

-- the latest value set, or no row
CREATE FUNCTION get_pm_ImageVisibility(orderno text, roll text, frame text) RETURNS TABLE ("Visible" boolean) LANGUAGE sql AS $$
    SELECT visible FROM pm_change WHERE kind = 'visibility' AND orderno = $1 AND roll = $2 AND frame = $3
    ORDER BY id DESC LIMIT 1
$$;

CREATE FUNCTION get_pm_ImageType(orderno text, roll text, frame text) RETURNS TABLE ("ImageType" text) LANGUAGE sql AS $$
    SELECT imagetype FROM pm_change WHERE kind = 'imagetype' AND orderno = $1 AND roll = $2 AND frame = $3
    ORDER BY id DESC LIMIT 1
$$;

CREATE TYPE pm_change_row AS ("ID" bigint, "UID" text, "OldUID" text, "OrderNo" text, "Roll" text, "Frame" text,
    "PoseID" integer, "Visible" boolean, "ImageType" text);

-- the changes of one kind for an order that are not yet synced
CREATE FUNCTION pm_unsynced_changes(kind text, orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$
    SELECT id, uid, olduid, orderno, roll, frame, poseid, visible, imagetype
    FROM pm_change WHERE kind = $1 AND orderno = $2 AND NOT synced ORDER BY id
$$;

CREATE FUNCTION get_pm_ReassignedImages(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('reassign', $1) $$;
CREATE FUNCTION get_pm_ReassignedGroupImages(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('reassigngroup', $1) $$;
CREATE FUNCTION get_pm_DefaultImages(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('default', $1) $$;
CREATE FUNCTION get_pm_DefaultGroupImages(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('defaultgroup', $1) $$;
CREATE FUNCTION get_pm_PoseDefaultImages(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('posedefault', $1) $$;
CREATE FUNCTION get_pm_PoseDefaultGroupImages(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('posedefaultgroup', $1) $$;
CREATE FUNCTION get_pm_PoseIDChanges(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('poseid', $1) $$;
CREATE FUNCTION get_pm_PoseIDGroupChanges(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('poseidgroup', $1) $$;
CREATE FUNCTION get_pm_DeletedImages(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('deleted', $1) $$;
CREATE FUNCTION get_pm_ImageVisibilityRecs(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('visibility', $1) $$;
CREATE FUNCTION get_pm_ImageTypeRecs(orderno text) RETURNS SETOF pm_change_row LANGUAGE sql AS $$ SELECT * FROM pm_unsynced_changes('imagetype', $1) $$;

CREATE FUNCTION pm_change_synced(id integer) RETURNS void LANGUAGE sql AS $$ UPDATE pm_change SET synced = true WHERE id = $1 $$;
CREATE FUNCTION update_pm_reassignedsynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;
CREATE FUNCTION update_pm_reassignedgroupsynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;
CREATE FUNCTION update_pm_defaultsynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;
CREATE FUNCTION update_pm_groupdefaultsynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;
CREATE FUNCTION update_pm_posedefaultsynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;
CREATE FUNCTION update_pm_poseidchangessynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;
CREATE FUNCTION update_pm_poseidgroupchangessynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;
CREATE FUNCTION update_pm_deletedsynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;
CREATE FUNCTION update_pm_imagevisibilitysynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;
CREATE FUNCTION update_pm_imagetypesynced(id integer) RETURNS void LANGUAGE sql AS $$ SELECT pm_change_synced($1) $$;

-- ---- events with work left, and their clean-up -------------------------------------------------

CREATE FUNCTION pm_event_unsynced(eventid bigint, orderno text) RETURNS boolean LANGUAGE sql AS $$
    SELECT EXISTS (SELECT 1 FROM pm_ordername WHERE eventid = $1 AND added)
        OR EXISTS (SELECT 1 FROM pm_group WHERE eventid = $1 AND added)
        OR EXISTS (SELECT 1 FROM pm_ppname WHERE eventid = $1 AND syncedid IS NULL)
        OR EXISTS (SELECT 1 FROM pm_image WHERE orderno = $2 AND NOT synced)
        OR EXISTS (SELECT 1 FROM pm_groupimage WHERE orderno = $2 AND NOT synced)
        OR EXISTS (SELECT 1 FROM pm_ppimage WHERE orderno = $2 AND syncedid IS NULL)
        OR EXISTS (SELECT 1 FROM pm_change WHERE orderno = $2 AND NOT synced)
$$;

CREATE FUNCTION get_pm_eventswithunsynceditems() RETURNS SETOF pm_event_row LANGUAGE sql AS $$
    SELECT eventid, orderno, eventtype, offertype, acctno, eventname, lastsync, syncinprocess, lastaccessed
    FROM pm_event e WHERE pm_event_unsynced(e.eventid, e.orderno) ORDER BY eventid
$$;

-- events not opened for 30 days and with nothing left to sync go, with their data
CREATE FUNCTION RemoveExpiredEvents() RETURNS void LANGUAGE plpgsql AS $$
DECLARE e record;
BEGIN
    FOR e IN SELECT p.eventid, p.orderno FROM pm_event p
             WHERE p.lastaccessed < now() - interval '30 days' AND NOT pm_event_unsynced(p.eventid, p.orderno) LOOP
        DELETE FROM pm_division WHERE eventid = e.eventid;
        DELETE FROM pm_ordername WHERE eventid = e.eventid;
        DELETE FROM pm_group WHERE eventid = e.eventid;
        DELETE FROM pm_ppname WHERE eventid = e.eventid;
        DELETE FROM pm_image WHERE orderno = e.orderno;
        DELETE FROM pm_groupimage WHERE orderno = e.orderno;
        DELETE FROM pm_ppimage WHERE orderno = e.orderno;
        DELETE FROM pm_change WHERE orderno = e.orderno;
        DELETE FROM pm_event WHERE eventid = e.eventid;
    END LOOP;
END $$;

-- ---- the camera's queue of image file names -----------------------------------------------------

CREATE FUNCTION AddSonyImage(filename text) RETURNS void LANGUAGE sql AS $$
    INSERT INTO pm_sonyimage (filename) VALUES ($1)
$$;

CREATE FUNCTION GetSonyImage() RETURNS TABLE ("ID" bigint, "FileName" text) LANGUAGE sql AS $$
    SELECT id, filename FROM pm_sonyimage ORDER BY id
$$;

CREATE FUNCTION DeleteSonyImage(id integer) RETURNS void LANGUAGE sql AS $$
    DELETE FROM pm_sonyimage WHERE id = $1
$$;

CREATE FUNCTION DeleteSonyImages() RETURNS void LANGUAGE sql AS $$
    DELETE FROM pm_sonyimage
$$;
