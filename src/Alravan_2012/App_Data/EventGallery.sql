-- The event picture gallery: one row a picture, in display order within its event.
CREATE TABLE IF NOT EXISTS EventGallery (
    ImageID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    EventID INT NOT NULL,
    EventTitle VARCHAR(200) NOT NULL,
    Description TEXT NOT NULL,
    Activate TINYINT(1) NOT NULL DEFAULT 1,
    ImageName VARCHAR(255) NOT NULL,
    DisplayOrder INT NOT NULL,
    INDEX (EventID, DisplayOrder),
    INDEX (EventTitle)
);
